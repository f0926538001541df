/// <summary>
/// Message with minor code 35 and no payload, so Read and Write only defer to the base class.
/// </summary>
public class RefMagicShopReq : PlayerInfoCommand {
	public const uint MIN_CMD = 35;

	public RefMagicShopReq() {
		minorCmd = RefMagicShopReq.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
	}
}
