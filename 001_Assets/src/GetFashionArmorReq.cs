#region Model


/// <summary>
///服装请求
/// </summary>
public class GetFashionArmorReq: PlayerInfoCommand
{
    /// <summary>
    /// Minor 145 under the player-info base.
    /// </summary>
    public const uint MIN_CMD = 145;
	public GetFashionArmorReq()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///置类型，<para>显示时装或者战袍</para>
	///</summary>
	public uint preType;

	///<summary>
	///置ID
	///</summary>
	public uint id;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        // preType comes before id here, while the Read of GetFashionArmorRes takes id before
        // preType, so the two messages do not share a field order.
        preType = mCReadStream.ReadUInt();
        id = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(preType);
        mCWriteStream.WriteUInt(id);
    }
}
#endregion
