/// <summary>
/// Empty request under command 159. Only the base fields are read and written.
/// </summary>
public class GetRechargeRewardReq : PlayerInfoCommand
{
	public new const uint MIN_CMD = 159;
	public GetRechargeRewardReq()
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
} // end of GetRechargeRewardReq
