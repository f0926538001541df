/// <summary>
/// Message with minor code 42 whose payload is the single unsigned value ret after the base class's
/// part.
/// </summary>
public class ReadyMulPveRoomRes : WorldMessageCommand {
	public const uint MIN_CMD = 42;
	public uint ret;

	public ReadyMulPveRoomRes() {
		minorCmd = ReadyMulPveRoomRes.MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.ret);
	}
}
