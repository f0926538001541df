/*
 * Holds a multiplayer dungeon's drop data: a list of drop items, a list of per-monster drop
 * records, the dungeon id and the starting player count. On the wire the two lists come first,
 * each as a uint count followed by its entries, then the two uints. Both lists are created lazily
 * by their getters, so Write on a fresh object sends two zero counts. Read always replaces both
 * lists with new ones sized to the received counts.
 */
using System.Collections.Generic;

/// <summary>
/// 多人副本的信息
/// </summary>
public class MulPveInfo : BaseMsg
{
    private List<DropItem> mdroplist;
    private List<MulPveMonsterInfo> mmosterDropList;
    public uint dungeonId;

    //开始时的人数
    public uint playerNumber;

    public MulPveInfo() : base()
    {
    }

    //杀死群怪后的系统奖励
    public List<DropItem> droplist
    {
        get
        {
            if (mdroplist == null)
                mdroplist = new List<DropItem>();
            return mdroplist;
        }

        set { this.mdroplist = value; }
    }

    // 杀死怪声后的掉落
    public List<MulPveMonsterInfo> mosterDropList
    {
        get
        {
            if (mmosterDropList == null)
                mmosterDropList = new List<MulPveMonsterInfo>();
            return mmosterDropList;
        }

        set { this.mmosterDropList = value; }
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        uint _droplist_Len = mCReadStream.ReadUInt();
        // Read sets the backing field and then adds through the property, which returns that same
        // list. A count above int.MaxValue cannot become a capacity, so Read throws before it
        // reads any item.
        mdroplist = new List<DropItem>((int)_droplist_Len);
        for (int i = 0; i < _droplist_Len; i++)
        {
            DropItem msg = new DropItem();
            msg.Read(mCReadStream);// DropItem
            droplist.Add(msg);
        }        uint _mosterDropList_Len = mCReadStream.ReadUInt();
        // The monster list is read only after every drop item, so a mismatch in the DropItem
        // layout shifts this count and everything after it.
        mmosterDropList = new List<MulPveMonsterInfo>((int)_mosterDropList_Len);
        for (int i = 0; i < _mosterDropList_Len; i++)
        {
            MulPveMonsterInfo msg = new MulPveMonsterInfo();
            msg.Read(mCReadStream);// MulPveMonsterInfo
            mosterDropList.Add(msg);
        }        dungeonId = mCReadStream.ReadUInt();
        playerNumber = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        uint _droplist_Len = (uint)droplist.Count;
        mCWriteStream.WriteUInt(_droplist_Len);
        for (int i = 0; i < _droplist_Len; i++)
        {
            droplist[i].Write(mCWriteStream);
        }        uint _mosterDropList_Len = (uint)mosterDropList.Count;
        mCWriteStream.WriteUInt(_mosterDropList_Len);
        for (int i = 0; i < _mosterDropList_Len; i++)
        {
            mosterDropList[i].Write(mCWriteStream);
        }        mCWriteStream.WriteUInt(dungeonId);
        mCWriteStream.WriteUInt(playerNumber);
    }
}
