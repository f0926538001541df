/// <summary>
/// Message with minor code 28 that reads and writes roomId first and ret second; swapping either
/// side's order would misread both values.
/// </summary>
public class QuickEnterMulPveRoomRes : WorldMessageCommand {
	public const uint MIN_CMD = 28;

	public uint roomId;
	public uint ret;

	public QuickEnterMulPveRoomRes() {
		minorCmd = QuickEnterMulPveRoomRes.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.roomId = mCReadStream.ReadUInt ();
		this.ret = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.roomId);
		mCWriteStream.WriteUInt (this.ret);
	}
}
