/*
 * Request with minor 26 sending layer and then subId as two uints, in the same order for Read and
 * Write.
 */
using UnityEngine;
public class ClimbTowerEndReq : PVEDungeosCommand
{
    public const uint MIN_CMD = 26;
    public uint layer;
    /// <summary>
    /// Both values start at zero, so an unset request sends zeros.
    /// </summary>
    public uint subId;
    public ClimbTowerEndReq() : base()
    {
        this.minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        layer = mCReadStream.ReadUInt();
        subId = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(layer);
        mCWriteStream.WriteUInt(subId);
    }
};
