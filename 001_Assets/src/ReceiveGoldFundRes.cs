/// <summary>
/// Message with minor code 175 carrying ret and then id, both unsigned ints; Read and Write both
/// keep ret first.
/// </summary>
public class ReceiveGoldFundRes : PlayerInfoCommand {
	public const uint MIN_CMD = 175;

	public uint ret;
	public uint id;

	public ReceiveGoldFundRes() {
		minorCmd = ReceiveGoldFundRes.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt ();
		this.id = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.ret);
		mCWriteStream.WriteUInt (this.id);
	}
}
