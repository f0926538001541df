/// <summary>
/// Message with minor code 13 that carries nothing beyond what its base class reads and writes.
/// </summary>
public class QuitGuildReq : GuildMessageCommand {
    public const uint MIN_CMD = 13;

	public QuitGuildReq() {
		minorCmd = QuitGuildReq.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
	}

}
