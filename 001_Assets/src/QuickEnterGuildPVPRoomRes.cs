/// <summary>
/// Message with minor code 35 carrying roomId and then ret, both unsigned ints, read and written in
/// that order after the base class's part.
/// </summary>
public class QuickEnterGuildPVPRoomRes : GuildMessageCommand {
	public const uint MIN_CMD = 35;

	public uint roomId;
	public uint ret;

	public QuickEnterGuildPVPRoomRes() {
		minorCmd = QuickEnterGuildPVPRoomRes.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.roomId = mCReadStream.ReadUInt ();
		this.ret = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.roomId);
		mCWriteStream.WriteUInt (this.ret);
	}
}
