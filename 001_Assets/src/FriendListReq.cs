#region Model


/// <summary>
///请求好友列表
/// </summary>
public class FriendListReq: FriendMessageCommand
{
    /// <summary>
    /// This minor id is combined with the major command 9 set by the FriendMessageCommand
    /// constructor, which runs before this one, to tag the message on the wire.
    /// </summary>
    public const uint MIN_CMD = 1;
	public FriendListReq()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///请求好友列表
	///</summary>
	public uint page;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        page = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(page);
    }
}
#endregion
