/*
 * Reply with major 7 and minor 8 carrying a ret code followed by a nested FindPlayerAttrInfo
 * record.
 */
using UnityEngine;
public class ChaterInfoRes : ChatMessageCommand
{
    public const uint MIN_CMD = 8;
    public uint ret;
    public FindPlayerAttrInfo playerInfo;
    public ChaterInfoRes() : base()
    {
        this.minorCmd = MIN_CMD;
        // Allocated up front because Read fills this object in place rather than replacing it.
        this.playerInfo = new FindPlayerAttrInfo();
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
        playerInfo.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
        playerInfo.Write(mCWriteStream);
    }
};
