/*
 * Request with minor 103 carrying a single questId uint after whatever base.Read consumes.
 */
using UnityEngine;
public class ClientQuestCompReq : PlayerInfoCommand
{
    public const uint MIN_CMD = 103;
    public uint questId;
    public ClientQuestCompReq() : base()
    {
        this.minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        questId = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(questId);
    }
};
