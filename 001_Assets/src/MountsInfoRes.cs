/*
 * Carries a player's mount data: a list of uint values plus a single curMounts value, both read
 * and written after the base command fields. The list is sent as a uint count followed by each
 * value, with curMounts last. The mounts list is created lazily by its getter, so Write on a fresh
 * response sends count 0. Read always replaces the list with one sized to the received count.
 */
using System.Collections.Generic;

/// <summary>
/// 404-2回应玩家坐骑信息(3004主)
/// </summary>
public class MountsInfoRes : PlayerInfoCommand
{
    public const uint MIN_CMD = 188;
    private List<uint> mmounts;
    public uint curMounts;

    public MountsInfoRes() : base()
    {
        minorCmd = MountsInfoRes.MIN_CMD;
    }

    //坐骑属性，uint表示一阶段一星数量,必需带有已有的坐骑信息
    public List<uint> mounts
    {
        get
        {
            if (mmounts == null)
                mmounts = new List<uint>();
            return mmounts;
        }

        set { this.mmounts = value; }
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        uint _mounts_Len = mCReadStream.ReadUInt();
        mmounts = new List<uint>((int)_mounts_Len);
        for (int i = 0; i < _mounts_Len; i++)
        {
            mounts.Add(mCReadStream.ReadUInt());
        }        curMounts = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        uint _mounts_Len = (uint)mounts.Count;
        mCWriteStream.WriteUInt(_mounts_Len);
        for (int i = 0; i < _mounts_Len; i++)
        {
            mCWriteStream.WriteUInt(mounts[i]);
        }        mCWriteStream.WriteUInt(curMounts);
    }
}
