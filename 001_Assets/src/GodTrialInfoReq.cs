/// <summary>
/// Empty request under command 81. Only the base fields are sent.
/// </summary>
public class GodTrialInfoReq : PVEDungeosCommand
{
	public new const uint MIN_CMD = 81;
	public GodTrialInfoReq()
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
} // end of GodTrialInfoReq
