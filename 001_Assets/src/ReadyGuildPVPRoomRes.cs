/// <summary>
/// Message with minor code 29 whose only payload after the base class's part is the unsigned value
/// ret.
/// </summary>
public class ReadyGuildPVPRoomRes : GuildMessageCommand {
	public const uint MIN_CMD = 29;

	public uint ret;

	public ReadyGuildPVPRoomRes() {
		minorCmd = ReadyGuildPVPRoomRes.MIN_CMD;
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
