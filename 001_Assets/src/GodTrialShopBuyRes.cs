public class GodTrialShopBuyRes : PVEDungeosCommand
{
	public new const uint MIN_CMD = 90;
	public uint ret;
	public GodTrialShopBuyRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// ret is the only field. Command 90 follows request 89.
		this.ret = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	} // end of Write()
} // end of GodTrialShopBuyRes
