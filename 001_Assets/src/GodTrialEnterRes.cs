public class GodTrialEnterRes : PVEDungeosCommand
{
	public new const uint MIN_CMD = 84;
	public uint ret;
	public GodTrialEnterRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// ret is the only field. Command 84 follows request 83.
		this.ret = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	} // end of Write()
} // end of GodTrialEnterRes
