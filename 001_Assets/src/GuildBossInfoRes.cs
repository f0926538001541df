/*
 * Guild reply with minor code 81: a counted array of GuildBossSimpleInfo, then bossId, time and
 * buyCount as uints. Read builds the array through a List. Write sends a count of 0 when the array
 * is null.
 */
using System.Collections.Generic;

public class GuildBossInfoRes : GuildMessageCommand
{
    public const uint MIN_CMD = 81;
    public GuildBossInfoRes()
    {
        minorCmd = GuildBossInfoRes.MIN_CMD;
    }
    public GuildBossSimpleInfo[] bossInfo;
    public uint bossId;
    public uint time;
    public uint buyCount;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        uint numbossInfoo7bnqj = mCReadStream.ReadUInt();
        List<GuildBossSimpleInfo> bossInfoItems = new List<GuildBossSimpleInfo>();
        for (int i = 0; i < numbossInfoo7bnqj; ++i)
        {
            GuildBossSimpleInfo objbossInfo = new GuildBossSimpleInfo();
            objbossInfo.Read(mCReadStream);
            bossInfoItems.Add(objbossInfo);
        }
        // The three trailing uints are read only after every boss record, so each record must
        // consume exactly the fields it wrote.
        bossInfo = bossInfoItems.ToArray();
        bossId = mCReadStream.ReadUInt();
        time = mCReadStream.ReadUInt();
        buyCount = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        if (bossInfo != null)
        {
            uint numbossInfoo7bnqj = (uint)bossInfo.Length;
            mCWriteStream.WriteUInt(numbossInfoo7bnqj);
            for (int i = 0; i < numbossInfoo7bnqj; ++i)
            {
                // Entries are not null-checked, so each element must be set before Write.
                bossInfo[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
        mCWriteStream.WriteUInt(bossId);
        mCWriteStream.WriteUInt(time);
        mCWriteStream.WriteUInt(buyCount);
    }
}
