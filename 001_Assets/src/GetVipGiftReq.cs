public class GetVipGiftReq : PlayerInfoCommand
{
	public new const uint MIN_CMD = 155;
	public uint giftId;
	public GetVipGiftReq()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// giftId is the only field after the base fields, under command 155.
		this.giftId = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.giftId);
	} // end of Write()
} // end of GetVipGiftReq
