/// <summary>
/// Empty guild message under sub-command 48; Read and Write only pass through the base header.
/// </summary>
public class ClosePVPRoomNotify : GuildMessageCommand {
    public const uint MIN_CMD = 48;



    public ClosePVPRoomNotify () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
    }
}
