/// <summary>
/// Guild reply with minor code 60 carrying ret, guildMoney and gongxian as three uints, read and
/// written in that order.
/// </summary>
public class GuildQiandaoRes : GuildMessageCommand
{
    public const uint MIN_CMD = 60;
    public GuildQiandaoRes()
    {
        minorCmd = GuildQiandaoRes.MIN_CMD;
    }
    public uint ret;
    public uint guildMoney;
    public uint gongxian;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
        guildMoney = mCReadStream.ReadUInt();
        gongxian = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
        mCWriteStream.WriteUInt(guildMoney);
        mCWriteStream.WriteUInt(gongxian);
    }
}
