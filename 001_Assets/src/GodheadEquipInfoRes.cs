/*
 * Holds a list of GodheadInfo records for the message with minor code 192 and moves it to and from
 * the streams. Read first lets the base class consume its part, then reads a uint count and that
 * many records. Write emits the same sequence, so the two methods must stay in step field for
 * field. GodheadInfo reads and writes its eight fields in one fixed order: one ulong, then seven
 * uints.
 */
using System.Collections.Generic;

public class GodheadEquipInfoRes : PlayerInfoCommand
{
    public const uint MIN_CMD = 192;
    public GodheadEquipInfoRes()
    {
        minorCmd = GodheadEquipInfoRes.MIN_CMD;
    }
    private List<GodheadInfo> minfo;
    /// <summary>
    /// The getter creates an empty list on first access, so calling Write on a fresh instance sends
    /// a count of 0 instead of failing.
    /// </summary>
    public List<GodheadInfo> info
    {
        set
        {
            minfo = value;
        }
        get
        {
            if (minfo == null)
            {
                minfo = new List<GodheadInfo>();
            }
            return minfo;
        }
    }
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        uint cSize = mCReadStream.ReadUInt();
        // Starts a new list, so reading into a reused object keeps no entries from an earlier
        // Read. A count of 0 leaves the list empty.
        this.minfo = new List<GodheadInfo>();
        for (int i = 0; i < cSize; ++i)
        {
            GodheadInfo objInfo = new GodheadInfo();
            objInfo.Read(mCReadStream);
            info.Add(objInfo);
        }

    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        // The count goes before the records so the reader knows how many follow. For example,
        // three entries are written as 3 and then three records.
        uint cSize = (uint)info.Count;
        mCWriteStream.WriteUInt(cSize);
        for (int i = 0; i < cSize; ++i)
        {
            info[i].Write(mCWriteStream);
        }
    }
}

public class GodheadInfo : BaseMsg
{
    public ulong uid;
    public uint itemType;
    public uint itemId;
    public uint level;
    public uint star;
    public uint fusion;
    public uint exp;
    public uint solt;

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        uid = mCReadStream.ReadULong();
        itemType = mCReadStream.ReadUInt();
        itemId = mCReadStream.ReadUInt();
        level = mCReadStream.ReadUInt();
        star = mCReadStream.ReadUInt();
        fusion = mCReadStream.ReadUInt();
        exp = mCReadStream.ReadUInt();
        solt = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteULong(uid);
        mCWriteStream.WriteUInt(itemType);
        mCWriteStream.WriteUInt(itemId);
        mCWriteStream.WriteUInt(level);
        mCWriteStream.WriteUInt(star);
        mCWriteStream.WriteUInt(fusion);
        mCWriteStream.WriteUInt(exp);
        mCWriteStream.WriteUInt(solt);
    }
}
