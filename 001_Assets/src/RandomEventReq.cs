/// <summary>
/// Message with minor code 263 sending id and then operType, both unsigned ints after the base
/// class's part, in the order Read expects.
/// </summary>
public class RandomEventReq : PlayerInfoCommand {
	public const uint MIN_CMD = 263;
	public uint id;
	public uint operType;

	public RandomEventReq() {
		minorCmd = RandomEventReq.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt ();
		this.operType = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.id);
		mCWriteStream.WriteUInt (this.operType);
	}
}
