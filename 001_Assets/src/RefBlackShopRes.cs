/// <summary>
/// Message with minor code 221 carrying ret, refCount and refMoney as three unsigned ints, read and
/// written in that order after the base class's part.
/// </summary>
public class RefBlackShopRes : PlayerInfoCommand {
	public const uint MIN_CMD = 221;
	public uint ret;
	public uint refCount;
	public uint refMoney;

	public RefBlackShopRes() {
		minorCmd = RefBlackShopRes.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		ret = mCReadStream.ReadUInt ();
		refCount = mCReadStream.ReadUInt ();
		refMoney = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (ret);
		mCWriteStream.WriteUInt (refCount);
		mCWriteStream.WriteUInt (refMoney);
	}
}
