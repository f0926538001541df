public class GetServerListReq : LoginCommand
{
	public new const uint MIN_CMD = 8;
	public GetServerListReq()
	{
		// The literal 8 equals MIN_CMD, so changing one requires changing the other.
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
} // end of GetServerListReq
