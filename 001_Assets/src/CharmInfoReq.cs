/*
 * Request with minor code 223 and no fields of its own; Read and Write only defer to the base
 * class.
 */
using UnityEngine;
public class CharmInfoReq : PlayerInfoCommand
{
    public const uint MIN_CMD = 223;
    public CharmInfoReq() : base()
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
