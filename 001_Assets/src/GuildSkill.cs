/// <summary>
/// Pair of uints, skillId then skillLevel, serialized after the base part; the skill-up messages
/// embed it to carry one skill.
/// </summary>
public class GuildSkill : BaseMsg
{
	public uint skillId;
	public uint skillLevel;
	public GuildSkill ()
	{
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.skillId = mCReadStream.ReadUInt ();
		this.skillLevel = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.skillId);
		mCWriteStream.WriteUInt (this.skillLevel);
	}
}
