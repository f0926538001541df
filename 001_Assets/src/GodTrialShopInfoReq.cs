/// <summary>
/// Empty request under command 87. Only the base fields are sent.
/// </summary>
public class GodTrialShopInfoReq : PVEDungeosCommand
{
	public new const uint MIN_CMD = 87;
	public GodTrialShopInfoReq()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	} // end of Write()
} // end of GodTrialShopInfoReq
