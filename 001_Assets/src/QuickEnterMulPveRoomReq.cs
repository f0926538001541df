/// <summary>
/// Message with minor code 27 whose single payload field, mapType, is written as an unsigned int
/// after the base class's part.
/// </summary>
public class QuickEnterMulPveRoomReq : WorldMessageCommand {
    public const uint MIN_CMD = 27;
    public uint mapType;

	public QuickEnterMulPveRoomReq() {
		minorCmd = QuickEnterMulPveRoomReq.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.mapType = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.mapType);
	}
}
