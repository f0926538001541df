/// <summary>
/// Message with minor code 32 carrying one unsigned ready value after the base class's part.
/// </summary>
public class ReadyMulPveRoomReq : WorldMessageCommand {
    public const uint MIN_CMD = 32;
	public uint ready;

	public ReadyMulPveRoomReq() {
		minorCmd = ReadyMulPveRoomReq.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.ready = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.ready);
	}
}
