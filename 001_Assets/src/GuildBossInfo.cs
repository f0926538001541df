/*
 * Boss record made of id, state, a counted uint array hp and a counted HurtList array, in that
 * order. Read collects each sequence into a List and converts it to an array. Write sends a count
 * of 0 when an array is null, so an unset array and an empty one look the same on the wire.
 */
using System.Collections.Generic;

public class GuildBossInfo : BaseMsg
{
    public uint id;
    public uint state;
    public uint[] hp;
    public HurtList[] hurtList;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        id = mCReadStream.ReadUInt();
        state = mCReadStream.ReadUInt();
        uint hpLength = mCReadStream.ReadUInt();
        List<uint> hpList = new List<uint>();
        for (int i = 0; i < hpLength; ++i)
        {
            hpList.Add(mCReadStream.ReadUInt());
        }
        // After Read, hp is never null, even when the count is 0.
        hp = hpList.ToArray();
        uint numhurtListvmhaxz = mCReadStream.ReadUInt();
        List<HurtList> hurtListItems = new List<HurtList>();
        for (int i = 0; i < numhurtListvmhaxz; ++i)
        {
            HurtList objhurtList = new HurtList();
            objhurtList.Read(mCReadStream);
            hurtListItems.Add(objhurtList);
        }
        // Like hp, hurtList is an array after every Read, possibly empty.
        hurtList = hurtListItems.ToArray();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(id);
        mCWriteStream.WriteUInt(state);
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
        if (hurtList != null)
        {
            uint numhurtListvmhaxz = (uint)hurtList.Length;
            mCWriteStream.WriteUInt(numhurtListvmhaxz);
            for (int i = 0; i < numhurtListvmhaxz; ++i)
            {
                // Only the array is null-checked, not its entries, so every element must be set
                // before Write.
                hurtList[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
    }

}
