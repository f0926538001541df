/*
 * Decodes and encodes the sweep result message. After the base header come a status word, a
 * count-prefixed list of CopyMapInfo records and a count-prefixed list of uint values, and Write
 * emits exactly what Read consumes. The field initializers mean a fresh object writes both counts
 * as 0.
 */
using System.Collections.Generic;

/// <summary>
/// Answer to DungeonsSweepReq (5011): ret (1 is success), one drop list per run, then each run's exp.
/// </summary>
public class DungeonsSweepRes : PVEDungeosCommand {
    public const uint MIN_CMD = 11;

    public uint ret;
    public List<CopyMapInfo> sweepList = new List<CopyMapInfo> ();
    public List<uint> exp = new List<uint> ();

    public DungeonsSweepRes () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt ();
        uint sweepListLen = mCReadStream.ReadUInt ();
        // A fresh list replaces the old one, so reading into a reused object never appends to its
        // earlier contents.
        sweepList = new List<CopyMapInfo> ();
        for(int i = 0; i < sweepListLen; i++) {
            CopyMapInfo packObj = new CopyMapInfo ();
            packObj.Read (mCReadStream);
            sweepList.Add (packObj);
        }
        uint expLen = mCReadStream.ReadUInt ();
        exp = new List<uint> ();
        for(int i = 0; i < expLen; i++) {
            exp.Add (mCReadStream.ReadUInt ());
        }
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (ret);
        // Each list goes out as its count followed by its items. For two runs the stream holds
        // ret, 2, two CopyMapInfo records, 2, then two uints.
        mCWriteStream.WriteUInt ((uint)sweepList.Count);
        for(int i = 0; i < sweepList.Count; i++) {
            sweepList [i].Write (mCWriteStream);
        }
        mCWriteStream.WriteUInt ((uint)exp.Count);
        for(int i = 0; i < exp.Count; i++) {
            mCWriteStream.WriteUInt (exp [i]);
        }
    }
}
