/// <summary>
/// Message with minor code 28 that carries one unsigned value, ready, after the base class's part.
/// </summary>
public class ReadyGuildPVPRoomReq : GuildMessageCommand {
	public const uint MIN_CMD = 28;

	public uint ready;

	public ReadyGuildPVPRoomReq() {
		minorCmd = ReadyGuildPVPRoomReq.MIN_CMD;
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
