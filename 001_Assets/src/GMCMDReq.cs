#region Model


/// <summary>
///SC_GMCmd (暂留 未处理)
/// </summary>
public class GMCMDReq: ChatMessageCommand
{
    /// <summary>
    /// Minor id 5 here pairs with the major command of ChatMessageCommand, not the friend one.
    /// </summary>
    public const uint MIN_CMD = 5;
	public GMCMDReq()
	{
		minorCmd = MIN_CMD;
		// The empty-string default keeps Write from handing a null to the stream.
		str = string.Empty;
	}

	///<summary>
	///命令字串
	///</summary>
	public string str;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        str = mCReadStream.ReadString();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteString(str);
    }
}
#endregion
