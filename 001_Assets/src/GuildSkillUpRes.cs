/// <summary>
/// Command with minor code 64 holding ret, a GuildSkill and guildMoney, serialized in that order
/// after the base part. The GuildSkill is created up front so Read fills an existing object.
/// </summary>
public class GuildSkillUpRes : GuildMessageCommand
{
	public const uint MIN_CMD = 64;
	public uint ret;
	public GuildSkill skillInfo;
	public uint guildMoney;
	public GuildSkillUpRes ()
	{
		this.minorCmd = GuildSkillUpRes.MIN_CMD;
		this.skillInfo = new GuildSkill ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.ret = mCReadStream.ReadUInt ();
		this.skillInfo.Read (mCReadStream);
		this.guildMoney = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.ret);
		this.skillInfo.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.guildMoney);
	}
}
