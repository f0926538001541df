/*
 * Request with minor 59 sending extractType then isFree as two uints, in the same order for Read
 * and Write.
 */
using UnityEngine;
public class ChestExtractReq : PlayerInfoCommand
{
    public const uint MIN_CMD = 59;
    public uint extractType;
    /// <summary>
    /// Read as a full uint, so any value can arrive here, not only 0 or 1.
    /// </summary>
    public uint isFree;
    public ChestExtractReq() : base()
    {
        this.minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        extractType = mCReadStream.ReadUInt();
        isFree = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(extractType);
        mCWriteStream.WriteUInt(isFree);
    }
};
