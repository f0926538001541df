/// <summary>
/// Asks for tower progress under sub-command 22; it adds no fields, so only the base header is read
/// or written.
/// </summary>
public class ClimbTowerInfoReq : PVEDungeosCommand {
    public const uint MIN_CMD = 22;



    public ClimbTowerInfoReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
    }
}
