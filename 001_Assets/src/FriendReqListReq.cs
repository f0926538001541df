/*
 * Friend-request list query (major 9, minor 3) whose only payload is one uint page value, written
 * and read right after the base header.
 */
#region Model


public class FriendReqListReq: FriendMessageCommand
{
    public const uint MIN_CMD = 3;
	public FriendReqListReq()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///请求好友请求列表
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
