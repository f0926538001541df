/*
 * Carries two uint lists, each sent as its own count followed by its values.
 */
using System.Collections.Generic;

/// <summary>
/// The player's passed dungeons (5005): ids, then each one's stars in the same order.
/// </summary>
public class DungeonsListRes : PVEDungeosCommand {
    public const uint MIN_CMD = 5;

    public List<uint> ids = new List<uint> ();
    public List<uint> stars = new List<uint> ();

    public DungeonsListRes () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        uint idsLen = mCReadStream.ReadUInt ();
        // Each list is replaced on Read, so a reused message holds only the latest values.
        ids = new List<uint> ();
        for(int i = 0; i < idsLen; i++) {
            ids.Add (mCReadStream.ReadUInt ());
        }
        // stars has its own count prefix; ids 101 and 102 with stars 3 and 1 go out as 2, 101,
        // 102, 2, 3, 1.
        uint starsLen = mCReadStream.ReadUInt ();
        stars = new List<uint> ();
        for(int i = 0; i < starsLen; i++) {
            stars.Add (mCReadStream.ReadUInt ());
        }
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        // Counts are written as uint, matching the uint read in Read.
        mCWriteStream.WriteUInt ((uint)ids.Count);
        for(int i = 0; i < ids.Count; i++) {
            mCWriteStream.WriteUInt (ids [i]);
        }
        mCWriteStream.WriteUInt ((uint)stars.Count);
        for(int i = 0; i < stars.Count; i++) {
            mCWriteStream.WriteUInt (stars [i]);
        }
    }
}
