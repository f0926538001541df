/// <summary>
/// Opens the tower shop with sub-command 28 and no fields of its own, so only the base header
/// travels.
/// </summary>
public class ClimbTowerShopReq : PVEDungeosCommand {
    public const uint MIN_CMD = 28;



    public ClimbTowerShopReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
    }
}
