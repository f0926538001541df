/*
 * Same layout as the equip message but under minor code 190: after the base part comes a uint
 * count, followed by that many GodheadInfo records.
 */
using System.Collections.Generic;

public class GodheadInfoRes : PlayerInfoCommand
{
    public const uint MIN_CMD = 190;
    public GodheadInfoRes()
    {
        minorCmd = GodheadInfoRes.MIN_CMD;
    }
    private List<GodheadInfo> minfo;
    /// <summary>
    /// Created lazily, so Write works on an instance that was never filled.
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
        // Each Read replaces the list, dropping entries from an earlier call.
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
        uint cSize = (uint)info.Count;
        mCWriteStream.WriteUInt(cSize);
        for (int i = 0; i < cSize; ++i)
        {
            info[i].Write(mCWriteStream);
        }
    }
}
