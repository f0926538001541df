/// <summary>
/// Guild reply with minor code 79: operType and ret as uints, then a GuildBossInfo that the
/// constructor creates so Read can call into it directly.
/// </summary>
public class GuildBossChallengeRes : GuildMessageCommand
{
    public const uint MIN_CMD = 79;
    public GuildBossChallengeRes()
    {
        minorCmd = GuildBossChallengeRes.MIN_CMD;
        bossInfo = new GuildBossInfo();
    }
    public uint operType;
    public uint ret;
    public GuildBossInfo bossInfo;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        operType = mCReadStream.ReadUInt();
        ret = mCReadStream.ReadUInt();
        bossInfo.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(operType);
        mCWriteStream.WriteUInt(ret);
        bossInfo.Write(mCWriteStream);
    }
}
