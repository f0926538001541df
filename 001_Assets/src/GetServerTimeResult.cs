public class GetServerTimeResult : LoginCommand
{
	public new const uint MIN_CMD = 7;
	public uint nowTime;
	public GetServerTimeResult()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// nowTime is a single uint. The reply uses command 7, one above the request.
		this.nowTime = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.nowTime);
	} // end of Write()
} // end of GetServerTimeResult
