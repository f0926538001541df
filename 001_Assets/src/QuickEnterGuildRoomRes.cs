/// <summary>
/// Message with minor code 35 holding roomId then ret; its code, base class and layout match
/// QuickEnterGuildPVPRoomRes, so both read identical bytes.
/// </summary>
public class QuickEnterGuildRoomRes : GuildMessageCommand {
	public const uint MIN_CMD = 35;

	public uint roomId;
	public uint ret;

	public QuickEnterGuildRoomRes() {
		minorCmd = QuickEnterGuildRoomRes.MIN_CMD;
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
