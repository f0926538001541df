/// <summary>
/// Asks to close a guild PVP room under sub-command 47; the body is only the base header.
/// </summary>
public class CloseGuildPVPRoomReq : GuildMessageCommand {
    public const uint MIN_CMD = 47;



    public CloseGuildPVPRoomReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
    }
}
