/*
 * Holds two count-prefixed lists after the base data: plain DropItem entries, then
 * CopyMapMonsterInfo entries that each carry their own nested drop list. Read and Write handle the
 * lists in that order and write each count just before its items. A message with 2 drops and 1
 * monster therefore encodes 2, two items, 1, and then one monster record.
 */
using System.Collections.Generic;

public class CopyMapInfo : BaseMsg {
    private List<DropItem> mdroplist;
    private List<CopyMapMonsterInfo> mmosterDropList;

    /// <summary>
    /// Both getters create an empty list on demand, so Write emits a 0 count for any list never
    /// set.
    /// </summary>
    public List<DropItem> droplist {
        get {
            if (mdroplist == null) {
                mdroplist = new List<DropItem> ();
            }
            return mdroplist;
        }
        set { mdroplist = value; }
    }
    public List<CopyMapMonsterInfo> mosterDropList {
        get {
            if (mmosterDropList == null) {
                mmosterDropList = new List<CopyMapMonsterInfo> ();
            }
            return mmosterDropList;
        }
        set { mmosterDropList = value; }
    }

    public CopyMapInfo () {
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        uint len = mCReadStream.ReadUInt ();
        mdroplist = new List<DropItem> ();
        for(int i = 0; i < len; i++) {
            DropItem packObj = new DropItem ();
            packObj.Read (mCReadStream);
            droplist.Add (packObj);
        }
        // len is reused for the second count; each list is rebuilt fresh, so prior contents are
        // discarded.
        len = mCReadStream.ReadUInt ();
        mmosterDropList = new List<CopyMapMonsterInfo> ();
        for(int i = 0; i < len; i++) {
            CopyMapMonsterInfo packObj = new CopyMapMonsterInfo ();
            packObj.Read (mCReadStream);
            mosterDropList.Add (packObj);
        }
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        uint len = (uint)droplist.Count;
        mCWriteStream.WriteUInt (len);
        for(int i = 0; i < len; i++) {
            droplist [i].Write (mCWriteStream);
        }
        len = (uint)mosterDropList.Count;
        mCWriteStream.WriteUInt (len);
        for(int i = 0; i < len; i++) {
            mosterDropList [i].Write (mCWriteStream);
        }
    }
}
