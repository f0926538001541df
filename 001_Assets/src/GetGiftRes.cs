#region Model


/// <summary>
///兑换码返回
/// </summary>
public class GetGiftRes: PlayerInfoCommand
{
    public const uint MIN_CMD = 252;
	public GetGiftRes()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///兑换码返回
	///<para>0 成功</para>
	///<para>1 无效</para>
	///<para>2 已过期</para>
	///<para>3 范围错误</para>
	///<para>4 已领取</para>
	///<para>5 行会不足</para>
	///<para>6 失败</para>
	///</summary>
	public uint ret;

	///<summary>
	///已领取个数
	///</summary>
	public uint value;



    /// <summary>
    /// ret comes first, then value. value is on the wire for every ret code, not only on success.
    /// </summary>
    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
        value = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
        mCWriteStream.WriteUInt(value);
    }
}
#endregion
