/// <summary>
/// Message with minor code 46 whose sole payload after the base class's part is the unsigned value
/// ret.
/// </summary>
public class ReadyJobTitleDungeonRes : PVEDungeosCommand {
	public const uint MIN_CMD = 46;

	public uint ret;

	public ReadyJobTitleDungeonRes() {
		minorCmd = ReadyJobTitleDungeonRes.MIN_CMD;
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
