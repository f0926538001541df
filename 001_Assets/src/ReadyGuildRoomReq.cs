/// <summary>
/// Message with minor code 28, matching ReadyGuildPVPRoomReq in code and layout: one unsigned ready
/// value after the base class's part.
/// </summary>
public class ReadyGuildRoomReq : GuildMessageCommand {
    public const uint MIN_CMD = 28;

	public uint ready;

	public ReadyGuildRoomReq() {
		minorCmd = ReadyGuildRoomReq.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.ready = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.ready);
	}
}
