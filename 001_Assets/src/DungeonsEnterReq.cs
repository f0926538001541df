/// <summary>
/// Enters a dungeon (5006). The body is the dungeon's QuestMapConfig id.
/// </summary>
public class DungeonsEnterReq : PVEDungeosCommand {
    public const uint MIN_CMD = 6;

    public uint id;

    public DungeonsEnterReq () {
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
