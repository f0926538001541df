public class GetVipDayGiftRes : PlayerInfoCommand
{
	public new const uint MIN_CMD = 198;
	public uint ret;
	public GetVipDayGiftRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// ret is the sole field. Command 198 is one above the request.
		this.ret = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	} // end of Write()
} // end of GetVipDayGiftRes
