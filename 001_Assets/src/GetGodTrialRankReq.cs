/*
 * Trial ranking query on the friend channel (major 9, minor 88) whose only payload is a uint page.
 */
#region Model


public class GetGodTrialRankReq: FriendMessageCommand
{
    public const uint MIN_CMD = 88;
	public GetGodTrialRankReq()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///请求试练排行榜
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
