public class GetTowerRankReq : FriendMessageCommand
{
	public new const uint MIN_CMD = 69;
	public uint page;
	public GetTowerRankReq()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// page is the only field. The reply under command 70 also carries a page.
		this.page = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.page);
	} // end of Write()
} // end of GetTowerRankReq
