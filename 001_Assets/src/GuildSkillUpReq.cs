/// <summary>
/// Command with minor code 63 carrying a single GuildSkill. The constructor creates the GuildSkill
/// so Read can fill it in place.
/// </summary>
public class GuildSkillUpReq : GuildMessageCommand
{
	public const uint MIN_CMD = 63;
	public GuildSkill skillInfo;
	public GuildSkillUpReq ()
	{
		this.minorCmd = GuildSkillUpReq.MIN_CMD;
		this.skillInfo = new GuildSkill ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.skillInfo.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		this.skillInfo.Write (mCWriteStream);
	}
}
