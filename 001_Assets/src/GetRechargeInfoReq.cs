/// <summary>
/// Carries no fields. The body is only what base.Write emits under command 200.
/// </summary>
public class GetRechargeInfoReq : PlayerInfoCommand
{
	public new const uint MIN_CMD = 200;
	public GetRechargeInfoReq()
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
} // end of GetRechargeInfoReq
