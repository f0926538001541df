/// <summary>
/// Message with minor code 174 sending one unsigned id after the base class's part.
/// </summary>
public class ReceiveGoldFundReq : PlayerInfoCommand {
    public const uint MIN_CMD = 174;

	public uint id;

	public ReceiveGoldFundReq() {
		minorCmd = ReceiveGoldFundReq.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.id);
	}
}
