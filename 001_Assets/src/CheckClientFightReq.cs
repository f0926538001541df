/*
 * Fight request with minor 16 whose whole body is one CheckClientFightData record.
 */
using UnityEngine;
public class CheckClientFightReq : FightCommand
{
    public const uint MIN_CMD = 16;
    public CheckClientFightData data;
    public CheckClientFightReq() : base()
    {
        this.minorCmd = MIN_CMD;
        // Created here so Read can fill it in place and Write never meets null.
        this.data = new CheckClientFightData();
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        data.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        data.Write(mCWriteStream);
    }
};
