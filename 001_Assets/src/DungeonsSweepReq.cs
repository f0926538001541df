/// <summary>
/// Sweeps a passed dungeon (5010): its id and the number of runs.
/// </summary>
public class DungeonsSweepReq : PVEDungeosCommand {
    public const uint MIN_CMD = 10;

    public uint id;
    public uint count;

    public DungeonsSweepReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        id = mCReadStream.ReadUInt ();
        count = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (id);
        mCWriteStream.WriteUInt (count);
    }
}
