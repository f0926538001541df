#region Model


/// <summary>
///服装回复
/// </summary>
public class GetFashionArmorRes: PlayerInfoCommand
{
    public const uint MIN_CMD = 146;
	public GetFashionArmorRes()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///回复值
	///<para>0 成功</para>
	///<para>1 失败</para>
	///</summary>
	public uint ret;

	///<summary>
	///置ID
	///</summary>
	public uint id;

	///<summary>
	///置类型，<para>显示时装或者战袍</para>
	///</summary>
	public uint preType;



    /// <summary>
    /// Layout is ret, id, preType. Here id precedes preType, the reverse of GetFashionArmorReq, so
    /// code shared between the two must not copy the field order.
    /// </summary>
    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
        id = mCReadStream.ReadUInt();
        preType = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
        mCWriteStream.WriteUInt(id);
        mCWriteStream.WriteUInt(preType);
    }
}
#endregion
