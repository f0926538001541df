public class GetServerTimeRequest : LoginCommand
{
	public new const uint MIN_CMD = 6;
	public GetServerTimeRequest()
	{
		// The literal 6 matches MIN_CMD. The request itself carries no fields.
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
} // end of GetServerTimeRequest
