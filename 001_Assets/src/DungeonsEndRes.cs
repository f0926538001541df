/*
 * Reads and writes the message sent when a dungeon ends, with Read and Write walking the fields in
 * the same order so that one undoes the other.
 */
using System.Collections.Generic;

/// <summary>
/// Result of a finished dungeon (5009). Wire order is the field order: data, star, the
/// count-prefixed starLoot, then five uints.
/// </summary>
public class DungeonsEndRes : PVEDungeosCommand {
    public const uint MIN_CMD = 9;

    public string data = string.Empty;
    /// <summary>
    /// star is read and written in place through its own Read and Write; the object made here is
    /// kept, not replaced.
    /// </summary>
    public DungeonsStatus star = new DungeonsStatus ();
    public List<DropItem> starLoot = new List<DropItem> ();
    public uint endType;
    public uint exp;
    public uint money;
    public uint intervalId;
    public uint daymapCount;

    public DungeonsEndRes () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        data = mCReadStream.ReadString ();
        star.Read (mCReadStream);
        uint len = mCReadStream.ReadUInt ();
        // A fresh list is made on each Read, so reading into a reused message does not append to
        // the previous loot.
        starLoot = new List<DropItem> ();
        for(int i = 0; i < len; i++) {
            DropItem packObj = new DropItem ();
            packObj.Read (mCReadStream);
            starLoot.Add (packObj);
        }
        endType = mCReadStream.ReadUInt ();
        exp = mCReadStream.ReadUInt ();
        money = mCReadStream.ReadUInt ();
        intervalId = mCReadStream.ReadUInt ();
        daymapCount = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteString (data);
        star.Write (mCWriteStream);
        // The count goes first, then each item's body: two drops write 2 followed by two DropItem
        // records.
        uint len = (uint)starLoot.Count;
        mCWriteStream.WriteUInt (len);
        for(int i = 0; i < len; i++) {
            starLoot [i].Write (mCWriteStream);
        }
        mCWriteStream.WriteUInt (endType);
        mCWriteStream.WriteUInt (exp);
        mCWriteStream.WriteUInt (money);
        mCWriteStream.WriteUInt (intervalId);
        mCWriteStream.WriteUInt (daymapCount);
    }
}
