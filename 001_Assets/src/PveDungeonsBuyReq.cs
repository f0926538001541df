/// <summary>
/// Message with minor code 69 that sends id and then preType, two unsigned ints written after the
/// base class's part in the order Read expects.
/// </summary>
public class PveDungeonsBuyReq : PVEDungeosCommand {
    public const uint MIN_CMD = 69;

	public uint id;
	public uint preType;

	public PveDungeonsBuyReq() {
		minorCmd = PveDungeonsBuyReq.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt ();
		this.preType = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.id);
		mCWriteStream.WriteUInt (this.preType);
	}
}
