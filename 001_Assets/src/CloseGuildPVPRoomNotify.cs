/// <summary>
/// Notice with no payload whose sub-command is derived from the close request's: 47 plus 1 gives
/// 48, so it follows that constant if it changes.
/// </summary>
public class CloseGuildPVPRoomNotify : GuildMessageCommand {
    public const uint MIN_CMD = CloseGuildPVPRoomReq.MIN_CMD + 1;



    public CloseGuildPVPRoomNotify () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
    }
}
