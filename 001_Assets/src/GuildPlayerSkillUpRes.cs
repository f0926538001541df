/// <summary>
/// Guild reply with minor code 66: a uint ret, then a GuildSkill that the constructor creates so
/// Read can fill it in place.
/// </summary>
public class GuildPlayerSkillUpRes : GuildMessageCommand
{
    public const uint MIN_CMD = 66;
    public GuildPlayerSkillUpRes()
    {
        minorCmd = GuildPlayerSkillUpRes.MIN_CMD;
        skillInfo = new GuildSkill();
    }
    public uint ret;
    public GuildSkill skillInfo;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
        skillInfo.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
        skillInfo.Write(mCWriteStream);
    }
}
