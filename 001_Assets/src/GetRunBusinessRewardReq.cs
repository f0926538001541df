/// <summary>
/// Empty request under command 39. Its body is only the base fields.
/// </summary>
public class GetRunBusinessRewardReq : PlayerInfoCommand
{
	public new const uint MIN_CMD = 39;
	public GetRunBusinessRewardReq()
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
} // end of GetRunBusinessRewardReq
