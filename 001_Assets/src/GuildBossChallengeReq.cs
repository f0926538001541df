/*
 * Guild request with minor code 78 under the major code that GuildMessageCommand sets. After the
 * header come bossId, operType and hurt as uints, then a counted uint list lasthp.
 */
using System.Collections.Generic;

public class GuildBossChallengeReq : GuildMessageCommand
{
    public const uint MIN_CMD = 78;
    public GuildBossChallengeReq()
    {
        minorCmd = GuildBossChallengeReq.MIN_CMD;
    }
    public uint bossId;
    public uint operType;
    public uint hurt;
    private List<uint> mlasthp;
    /// <summary>
    /// Created on first access, so Write with no lasthp set sends a count of 0.
    /// </summary>
    public List<uint> lasthp
    {
        set
        {
            mlasthp = value;
        }
        get
        {
            if (mlasthp == null)
            {
                mlasthp = new List<uint>();
            }
            return mlasthp;
        }
    }
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        bossId = mCReadStream.ReadUInt();
        operType = mCReadStream.ReadUInt();
        hurt = mCReadStream.ReadUInt();
        uint cSize = mCReadStream.ReadUInt();
        // Each Read begins with a new list, so values from an earlier Read are dropped.
        this.mlasthp = new List<uint>();
        for (int i = 0; i < cSize; ++i)
        {

            lasthp.Add(mCReadStream.ReadUInt());
        }
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(bossId);
        mCWriteStream.WriteUInt(operType);
        mCWriteStream.WriteUInt(hurt);
        // For example, lasthp {500, 300} is written as 2, 500, 300 after hurt.
        uint cSize = (uint)lasthp.Count;
        mCWriteStream.WriteUInt(cSize);
        for (int i = 0; i < cSize; ++i)
        {

            mCWriteStream.WriteUInt(lasthp[i]);
        }
    }
}
