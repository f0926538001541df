/// <summary>
/// Guild reply with minor code 62: a uint ret followed by a uint rewardMask, in the same order for
/// Read and Write.
/// </summary>
public class GuildQiandaoRewardRes : GuildMessageCommand
{
    public const uint MIN_CMD = 62;
    public GuildQiandaoRewardRes()
    {
        minorCmd = GuildQiandaoRewardRes.MIN_CMD;
    }
    public uint ret;
    public uint rewardMask;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
        rewardMask = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
        mCWriteStream.WriteUInt(rewardMask);
    }
}
