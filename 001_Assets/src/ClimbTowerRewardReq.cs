/// <summary>
/// Claims a tower reward under sub-command 28, sending a single uint layer after the base header;
/// Read takes it back from the same position.
/// </summary>
public class ClimbTowerRewardReq : PVEDungeosCommand {
    public const uint MIN_CMD = 28;

    public uint layer;


    public ClimbTowerRewardReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        layer = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (layer);
    }
}
