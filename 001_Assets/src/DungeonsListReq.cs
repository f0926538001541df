/// <summary>
/// Asks for the player's dungeon progress (5004). No body after the header.
/// </summary>
public class DungeonsListReq : PVEDungeosCommand {
    public const uint MIN_CMD = 4;

    public DungeonsListReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
    }
}
