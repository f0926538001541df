/// <summary>
/// Command with minor code 72 carrying two uints, ret then guildId; swapping them in one method but
/// not the other would mix up the values.
/// </summary>
public class InvitationJoinGuildRes : GuildMessageCommand
{
	public const uint MIN_CMD = 72;
	public uint ret;
	public uint guildId;
	public InvitationJoinGuildRes ()
	{
		this.minorCmd = InvitationJoinGuildRes.MIN_CMD;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.ret = mCReadStream.ReadUInt ();
		this.guildId = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.ret);
		mCWriteStream.WriteUInt (this.guildId);
	}
}
