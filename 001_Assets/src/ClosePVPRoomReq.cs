/// <summary>
/// Empty guild message under sub-command 47; nothing beyond the base header is encoded or decoded.
/// </summary>
public class ClosePVPRoomReq : GuildMessageCommand {
    public const uint MIN_CMD = 47;



    public ClosePVPRoomReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
    }
}
