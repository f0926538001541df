/// <summary>
/// Answer to DungeonsEnterReq (5007): ret (1 is success), the dungeon id, then its drops.
/// </summary>
public class DungeonsEnterRes : PVEDungeosCommand {
    public const uint MIN_CMD = 7;

    public uint ret;
    public uint id;
    /// <summary>
    /// Made once with the message; Read fills this same object through its own Read rather than
    /// creating a new one.
    /// </summary>
    public CopyMapInfo mapInfo = new CopyMapInfo ();

    public DungeonsEnterRes () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        // ret comes first, ahead of id and the map data, in both Read and Write.
        ret = mCReadStream.ReadUInt ();
        id = mCReadStream.ReadUInt ();
        mapInfo.Read (mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (ret);
        mCWriteStream.WriteUInt (id);
        mapInfo.Write (mCWriteStream);
    }
}
