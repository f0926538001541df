/// <summary>
/// Asks for a dungeon's strategy (攻略) (5016). The body is the dungeon id.
/// </summary>
public class DungeonsStrategyReq : PVEDungeosCommand {
    public const uint MIN_CMD = 16;

    public uint id;

    public DungeonsStrategyReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        id = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (id);
    }
}
