/// <summary>
/// Message with minor code 181 that carries only the unsigned value ret after the base class's
/// part.
/// </summary>
public class ReceiveOffLineExpRes : PlayerInfoCommand {
	public const uint MIN_CMD = 181;
	public uint ret;

	public ReceiveOffLineExpRes() {
		minorCmd = ReceiveOffLineExpRes.MIN_CMD;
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
