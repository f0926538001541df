/*
 * Shorter boss record: id, a counted uint array hp, then state. Read always yields a non-null hp
 * array, and Write sends a count of 0 for a null one. For example, hp {100, 80} is written as 2,
 * 100, 80 between id and state.
 */
using System.Collections.Generic;

public class GuildBossSimpleInfo : BaseMsg
{
    public uint id;
    public uint[] hp;
    public uint state;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        id = mCReadStream.ReadUInt();
        uint hpLength = mCReadStream.ReadUInt();
        List<uint> hpList = new List<uint>();
        for (int i = 0; i < hpLength; ++i)
        {
            hpList.Add(mCReadStream.ReadUInt());
        }
        hp = hpList.ToArray();
        state = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(id);
        if (hp != null)
        {
            uint hpLength = (uint)hp.Length;
            mCWriteStream.WriteUInt(hpLength);
            for (int i = 0; i < hpLength; ++i)
            {
                mCWriteStream.WriteUInt(hp[i]);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
        mCWriteStream.WriteUInt(state);
    }

}
