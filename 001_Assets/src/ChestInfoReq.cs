/*
 * Request with minor 56 and no body fields; Read and Write only pass through to the base class.
 */
using UnityEngine;
public class ChestInfoReq : PlayerInfoCommand
{
    public const uint MIN_CMD = 56;
    public ChestInfoReq() : base()
    {
        this.minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);

    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);

    }
};
