#region Model


/// <summary>
///好友推荐/搜索好友
/// </summary>
public class FriendRecommendReq: FriendMessageCommand
{
    public const uint MIN_CMD = 13;
	public FriendRecommendReq()
	{
		minorCmd = MIN_CMD;
	}



    /// <summary>
    /// There is no payload: Read and Write only pass through to the base, so the message is
    /// identified by major 9, minor 13 alone.
    /// </summary>
    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
    }
}
#endregion
