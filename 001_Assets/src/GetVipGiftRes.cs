/// <summary>
/// Serializes a PlayerInfoCommand with minorCmd 156 that carries two uints after the base fields,
/// ret and then vipGiftList. vipGiftList is held as one uint value, not as a collection.
/// </summary>
public class GetVipGiftRes : PlayerInfoCommand
{
	public new const uint MIN_CMD = 156;
	public uint ret;
	public uint vipGiftList;
	public GetVipGiftRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.vipGiftList = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.vipGiftList);
	} // end of Write()
} // end of GetVipGiftRes
