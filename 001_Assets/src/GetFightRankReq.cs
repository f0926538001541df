/*
 * Power ranking query sent on the friend channel (major 9, minor 39), with one uint page value
 * after the base header.
 */
#region Model


public class GetFightRankReq: FriendMessageCommand
{
    public const uint MIN_CMD = 39;
	public GetFightRankReq()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///请求战力排行榜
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
