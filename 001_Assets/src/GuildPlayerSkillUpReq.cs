/// <summary>
/// Guild request with minor code 65 whose body is one GuildSkill, created in the constructor so
/// Read can fill it without a null check.
/// </summary>
public class GuildPlayerSkillUpReq : GuildMessageCommand
{
    public const uint MIN_CMD = 65;
    public GuildPlayerSkillUpReq()
    {
        minorCmd = GuildPlayerSkillUpReq.MIN_CMD;
        skillInfo = new GuildSkill();
    }
    public GuildSkill skillInfo;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        skillInfo.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        skillInfo.Write(mCWriteStream);
    }
}
