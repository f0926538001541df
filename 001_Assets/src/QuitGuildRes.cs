/// <summary>
/// Message with minor code 14 whose payload is a single unsigned ret following the base class's
/// part.
/// </summary>
public class QuitGuildRes : GuildMessageCommand {
	public const uint MIN_CMD = 14;
    public uint ret;

	public QuitGuildRes() {
		minorCmd = QuitGuildRes.MIN_CMD;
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
