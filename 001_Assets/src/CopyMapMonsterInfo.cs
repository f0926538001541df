/*
 * Describes one monster's drops: mapid and index as uints, then a count-prefixed DropItem list,
 * all after the base data and in the same order on read and write.
 */
using System.Collections.Generic;

public class CopyMapMonsterInfo : BaseMsg {
    public uint mapid;
    public uint index;
    private List<DropItem> mdrop;

    /// <summary>
    /// Returns a lazily made empty list, so Write never meets null here.
    /// </summary>
    public List<DropItem> drop {
        get {
            if (mdrop == null) {
                mdrop = new List<DropItem> ();
            }
            return mdrop;
        }
        set { mdrop = value; }
    }

    public CopyMapMonsterInfo () {
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        mapid = mCReadStream.ReadUInt ();
        index = mCReadStream.ReadUInt ();
        uint len = mCReadStream.ReadUInt ();
        // Decoding replaces the list, so a reused instance does not keep old drops.
        mdrop = new List<DropItem> ();
        for(int i = 0; i < len; i++) {
            DropItem packObj = new DropItem ();
            packObj.Read (mCReadStream);
            drop.Add (packObj);
        }
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (mapid);
        mCWriteStream.WriteUInt (index);
        uint len = (uint)drop.Count;
        mCWriteStream.WriteUInt (len);
        for(int i = 0; i < len; i++) {
            drop [i].Write (mCWriteStream);
        }
    }
}
