/// <summary>
/// Message with minor code 34 and no payload of its own; Read and Write only pass the stream to the
/// base class.
/// </summary>
public class QuickEnterGuildPVPRoomReq : GuildMessageCommand {
    public const uint MIN_CMD = 34;

	public QuickEnterGuildPVPRoomReq() {
		minorCmd = QuickEnterGuildPVPRoomReq.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
	}
}
