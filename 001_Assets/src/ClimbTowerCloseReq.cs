/*
 * Request with minor 66 and no body fields; Read and Write only pass through to the base class.
 */
using UnityEngine;
public class ClimbTowerCloseReq : PVEDungeosCommand
{
    public const uint MIN_CMD = 66;
    public ClimbTowerCloseReq() : base()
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
