/*
 * Fight reply with minor 17 carrying only a ret value after whatever base.Read consumes.
 */
using UnityEngine;
public class CheckClientFightRes : FightCommand
{
    public const uint MIN_CMD = 17;
    public uint ret;
    public CheckClientFightRes() : base()
    {
        this.minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
    }
};
