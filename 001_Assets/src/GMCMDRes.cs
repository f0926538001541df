#region Model


/// <summary>
///SC_GMCmd (暂留 未处理)
/// </summary>
public class GMCMDRes: ChatMessageCommand
{
    /// <summary>
    /// Minor 6 under the chat command base; the payload is two strings, cmdStr then resStr.
    /// </summary>
    public const uint MIN_CMD = 6;
	public GMCMDRes()
	{
		minorCmd = MIN_CMD;
		cmdStr = string.Empty;
		resStr = string.Empty;
	}

	///<summary>
	///消息
	///</summary>
	public string cmdStr;

	///<summary>
	///结果
	///</summary>
	public string resStr;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        // Order matters: cmdStr is decoded before resStr, matching Write, so swapping either side
        // would exchange the two values.
        cmdStr = mCReadStream.ReadString();
        resStr = mCReadStream.ReadString();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteString(cmdStr);
        mCWriteStream.WriteString(resStr);
    }
}
#endregion
