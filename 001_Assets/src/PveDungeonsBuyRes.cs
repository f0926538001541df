/// <summary>
/// Message with minor code 70 whose only payload after the base class's part is the unsigned value
/// ret.
/// </summary>
public class PveDungeonsBuyRes : PVEDungeosCommand {
	public const uint MIN_CMD = 70;

	public uint ret;
	public PveDungeonsBuyRes() {
		minorCmd = PveDungeonsBuyRes.MIN_CMD;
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
