/// <summary>
/// Message with minor code 45 that sends one unsigned ready value after the base class's part.
/// </summary>
public class ReadyJobTitleDungeonReq : PVEDungeosCommand {
	public const uint MIN_CMD = 45;

	public uint ready;
	public ReadyJobTitleDungeonReq() {
		minorCmd = ReadyJobTitleDungeonReq.MIN_CMD;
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
