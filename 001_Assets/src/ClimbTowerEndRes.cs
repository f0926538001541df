/*
 * Carries the result of a tower run: after the base header come four uints (layer, subId, ret,
 * endType) and then a count-prefixed list of DropItem entries. Read and Write walk these in the
 * same order, so either side can decode what the other encodes.
 */
using System.Collections.Generic;

public class ClimbTowerEndRes : PVEDungeosCommand {
    public const uint MIN_CMD = 27;

    public uint layer;
    public uint subId;
    public uint ret;
    public uint endType;
    private List<DropItem> mloot;

    /// <summary>
    /// Creates an empty list on first access, so Write never sees null here, even after the setter
    /// was given null.
    /// </summary>
    public List<DropItem> loot {
        get {
            if (mloot == null) {
                mloot = new List<DropItem> ();
            }
            return mloot;
        }
        set { mloot = value; }
    }

    public ClimbTowerEndRes () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        layer = mCReadStream.ReadUInt ();
        subId = mCReadStream.ReadUInt ();
        ret = mCReadStream.ReadUInt ();
        endType = mCReadStream.ReadUInt ();
        uint len = mCReadStream.ReadUInt ();
        // Read starts a fresh list, so items from an earlier decode are dropped rather than
        // appended; a count of 0 leaves it empty.
        mloot = new List<DropItem> ();
        for(int i = 0; i < len; i++) {
            DropItem packObj = new DropItem ();
            packObj.Read (mCReadStream);
            loot.Add (packObj);
        }
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (layer);
        mCWriteStream.WriteUInt (subId);
        mCWriteStream.WriteUInt (ret);
        mCWriteStream.WriteUInt (endType);
        uint len = (uint)loot.Count;
        mCWriteStream.WriteUInt (len);
        for(int i = 0; i < len; i++) {
            loot [i].Write (mCWriteStream);
        }
    }
}
