/// <summary>
/// Starts a tower run under sub-command 71; it has no payload beyond the base header.
/// </summary>
public class ClimbTowerStartReq : PVEDungeosCommand {
    public const uint MIN_CMD = 71;



    public ClimbTowerStartReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
    }
}
