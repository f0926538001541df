public class GodTrialShopBuyReq : PVEDungeosCommand
{
	public new const uint MIN_CMD = 89;
	public uint shopId;
	public GodTrialShopBuyReq()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// shopId is a single uint here, while the info and sweep replies carry shopId arrays.
		this.shopId = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.shopId);
	} // end of Write()
} // end of GodTrialShopBuyReq
