/// <summary>
/// Message with minor code 63 that carries one id as an unsigned int after the base class's part.
/// </summary>
public class QuestReceiveReq : PlayerInfoCommand {
    public const uint MIN_CMD = 63;
    public uint id;

	public QuestReceiveReq() {
		minorCmd = QuestReceiveReq.MIN_CMD;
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
