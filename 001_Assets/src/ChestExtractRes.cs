/*
 * Reply with minor 60 made of a counted list of DropItem records, ret and extractType, then a
 * counted list of ulong values. Both lists sit behind lazy properties, so callers never get null
 * through them, and Read installs fresh lists before filling them.
 */
using UnityEngine;
using System.Collections.Generic;
public class ChestExtractRes : PlayerInfoCommand
{
    public const uint MIN_CMD = 60;
    /// <summary>
    /// Backing field that stays null until the items getter or Read creates a list.
    /// </summary>
    private List<DropItem> mitems = null;
    public uint ret;
    public uint extractType;
    private List<ulong> mfateUid = null;
    public ChestExtractRes() : base()
    {
        this.minorCmd = MIN_CMD;
    }

    /// <summary>
    /// The getter creates an empty list on first use, so Write on a fresh reply sends count 0. The
    /// setter accepts null, which the next get replaces.
    /// </summary>
    public List<DropItem> items
        {
            get
            {
                if (null == mitems) this.mitems = new List<DropItem>();
                return this.mitems;
            }
            set
            {
              this.mitems = value;
            }
        }
    public List<ulong> fateUid
        {
            get
            {
                if (null == mfateUid) this.mfateUid = new List<ulong>();
                return this.mfateUid;
            }
            set
            {
              this.mfateUid = value;
            }
        }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        uint itemsLen = mCReadStream.ReadUInt();
        // Each Read starts a new list, so reading into a reused instance replaces the earlier
        // items instead of appending to them.
        this.mitems = new List<DropItem>();
        for (int itemsIndex = 0; itemsIndex < itemsLen; itemsIndex++)
        {
            DropItem items_elems = new DropItem();
            items_elems.Read(mCReadStream);
            items.Add(items_elems);
        }
        ret = mCReadStream.ReadUInt();
        extractType = mCReadStream.ReadUInt();
        uint fateUidLen = mCReadStream.ReadUInt();
        this.mfateUid = new List<ulong>();
        for (int fateUidIndex = 0; fateUidIndex < fateUidLen; fateUidIndex++)
        {
            // Each entry is a ulong: with a count of 2, this loop consumes two ulongs.
            fateUid.Add(mCReadStream.ReadULong());
        }
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        // The count goes through the items property, so a null backing list is replaced by an
        // empty one and sent as 0.
        uint itemsLen = (uint)items.Count;
        mCWriteStream.WriteUInt(itemsLen);
        for (int itemsIndex = 0; itemsIndex < itemsLen; itemsIndex++)
        {
            items[itemsIndex].Write(mCWriteStream);
        }
        mCWriteStream.WriteUInt(ret);
        mCWriteStream.WriteUInt(extractType);
        uint fateUidLen = (uint)fateUid.Count;
        mCWriteStream.WriteUInt(fateUidLen);
        for (int fateUidIndex = 0; fateUidIndex < fateUidLen; fateUidIndex++)
        {
            mCWriteStream.WriteULong(fateUid[fateUidIndex]);
        }
    }
};
