/// <summary>
/// Ends the dungeon being played (5008): its id, how it ended, and the stars earned.
/// </summary>
public class DungeonsEndReq : PVEDungeosCommand {
    public const uint MIN_CMD = 8;

    public uint id;
    public uint endType;
    public uint star;

    public DungeonsEndReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        id = mCReadStream.ReadUInt ();
        endType = mCReadStream.ReadUInt ();
        star = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (id);
        mCWriteStream.WriteUInt (endType);
        mCWriteStream.WriteUInt (star);
    }
}
