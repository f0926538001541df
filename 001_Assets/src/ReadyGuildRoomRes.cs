/// <summary>
/// Message with minor code 29 carrying only the unsigned value ret, the same layout as
/// ReadyGuildPVPRoomRes.
/// </summary>
public class ReadyGuildRoomRes : GuildMessageCommand {
    public const uint MIN_CMD = 29;

	public uint ret;

	public ReadyGuildRoomRes() {
		minorCmd = ReadyGuildRoomRes.MIN_CMD;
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
