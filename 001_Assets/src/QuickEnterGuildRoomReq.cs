/// <summary>
/// Bodiless message with minor code 34, the same code, base class and layout as
/// QuickEnterGuildPVPRoomReq.
/// </summary>
public class QuickEnterGuildRoomReq : GuildMessageCommand {
    public const uint MIN_CMD = 34;

	public QuickEnterGuildRoomReq() {
		minorCmd = QuickEnterGuildRoomReq.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
	}
}
