public class GetRechargeRewardRes : PlayerInfoCommand
{
	public new const uint MIN_CMD = 160;
	public uint ret;
	public GetRechargeRewardRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// ret is the only field after the base fields, under command 160.
		this.ret = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	} // end of Write()
} // end of GetRechargeRewardRes
