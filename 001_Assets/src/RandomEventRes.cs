/// <summary>
/// Message with minor code 264 carrying only the unsigned value ret after the base class's part.
/// </summary>
public class RandomEventRes : PlayerInfoCommand {
	public const uint MIN_CMD = 264;
	public uint ret;

	public RandomEventRes() {
		minorCmd = RandomEventRes.MIN_CMD;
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
