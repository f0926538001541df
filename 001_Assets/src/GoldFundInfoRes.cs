/*
 * Reply with minor code 173: a uint stage, then a uint count and that many GoldFundInfo records,
 * handled in the same order by Read and Write.
 */
using System.Collections.Generic;

public class GoldFundInfoRes : PlayerInfoCommand
{
    public const uint MIN_CMD = 173;
    public GoldFundInfoRes()
    {
        minorCmd = GoldFundInfoRes.MIN_CMD;
    }
    public uint stage;
    private List<GoldFundInfo> mitemInfo;
    /// <summary>
    /// The getter creates an empty list on first access, so Write on a fresh instance sends a count
    /// of 0.
    /// </summary>
    public List<GoldFundInfo> itemInfo
    {
        set
        {
            mitemInfo = value;
        }
        get
        {
            if (mitemInfo == null)
            {
                mitemInfo = new List<GoldFundInfo>();
            }
            return mitemInfo;
        }
    }
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        stage = mCReadStream.ReadUInt();
        uint cSize = mCReadStream.ReadUInt();
        // Each Read starts a new list, so records from an earlier call are not kept.
        this.mitemInfo = new List<GoldFundInfo>();
        for (int i = 0; i < cSize; ++i)
        {
            GoldFundInfo objInfo = new GoldFundInfo();
            objInfo.Read(mCReadStream);
            itemInfo.Add(objInfo);
        }

    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(stage);
        // For example, two records are written as stage, then 2, then both records.
        uint cSize = (uint)itemInfo.Count;
        mCWriteStream.WriteUInt(cSize);
        for (int i = 0; i < cSize; ++i)
        {
            itemInfo[i].Write(mCWriteStream);
        }
    }
}
