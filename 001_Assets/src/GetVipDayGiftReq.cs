/// <summary>
/// Empty request under command 197. Only the base fields are sent.
/// </summary>
public class GetVipDayGiftReq : PlayerInfoCommand
{
	public new const uint MIN_CMD = 197;
	public GetVipDayGiftReq()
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
} // end of GetVipDayGiftReq
