/// <summary>
/// Empty request under command 91. Only the base fields are sent.
/// </summary>
public class GodTrialSweepReq : PVEDungeosCommand
{
	public new const uint MIN_CMD = 91;
	public GodTrialSweepReq()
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
} // end of GodTrialSweepReq
