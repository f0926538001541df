/// <summary>
/// Requests entry to a tower layer under sub-command 24, writing layer then subId as uints after
/// the base header; Read takes them back in the same order.
/// </summary>
public class ClimbTowerEnterReq : PVEDungeosCommand {
    public const uint MIN_CMD = 24;

    public uint layer;
    public uint subId;


    public ClimbTowerEnterReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        layer = mCReadStream.ReadUInt ();
        subId = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (layer);
        mCWriteStream.WriteUInt (subId);
    }
}
