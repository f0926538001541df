/// <summary>
/// Message with minor code 220 that carries no payload beyond the base class's part.
/// </summary>
public class RefBlackShopReq : PlayerInfoCommand {
	public const uint MIN_CMD = 220;

	public RefBlackShopReq () {
		minorCmd = RefBlackShopReq.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
	}
}
