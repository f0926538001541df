/*
 * Describes the drops from one monster: its map id, index and 64-bit uid, followed by a list of
 * drop items sent as a uint count and then each item. The drop list is created lazily by its
 * getter, so Write on a fresh object sends count 0. Read always replaces the list with one sized
 * to the received count.
 */
using System.Collections.Generic;

/// <summary>
/// 多人副本杀怪后的掉落
/// </summary>
public class MulPveMonsterInfo : BaseMsg
{
    public uint mapid;
    public uint index;
    public ulong uid;
    private List<DropItem> mdrop;

    public MulPveMonsterInfo() : base()
    {
    }

    //Boss奖励
    public List<DropItem> drop
    {
        get
        {
            if (mdrop == null)
                mdrop = new List<DropItem>();
            return mdrop;
        }

        set { this.mdrop = value; }
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        mapid = mCReadStream.ReadUInt();
        index = mCReadStream.ReadUInt();
        uid = mCReadStream.ReadULong();
        uint _drop_Len = mCReadStream.ReadUInt();
        // The list is pre-sized to the count, and Add goes through the property, which returns
        // this same list. A count of 0 leaves it empty rather than null.
        mdrop = new List<DropItem>((int)_drop_Len);
        for (int i = 0; i < _drop_Len; i++)
        {
            DropItem msg = new DropItem();
            msg.Read(mCReadStream);// DropItem
            drop.Add(msg);
        }
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(mapid);
        mCWriteStream.WriteUInt(index);
        mCWriteStream.WriteULong(uid);
        uint _drop_Len = (uint)drop.Count;
        mCWriteStream.WriteUInt(_drop_Len);
        for (int i = 0; i < _drop_Len; i++)
        {
            drop[i].Write(mCWriteStream);
        }
    }
}
