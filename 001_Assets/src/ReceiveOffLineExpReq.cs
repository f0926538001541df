/// <summary>
/// Message with minor code 180 and no fields of its own beyond the base class.
/// </summary>
public class ReceiveOffLineExpReq : PlayerInfoCommand {
    public const uint MIN_CMD = 180;

	public ReceiveOffLineExpReq() {
		minorCmd = ReceiveOffLineExpReq.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
	}
}
