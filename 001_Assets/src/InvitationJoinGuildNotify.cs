/// <summary>
/// Command with minor code 73 carrying guildId and two strings, guildName then
/// InvitationPlayerName, in that order after the base part.
/// </summary>
public class InvitationJoinGuildNotify : GuildMessageCommand
{
	public const uint MIN_CMD = 73;
	public uint guildId;
	public string guildName;
	public string InvitationPlayerName;
	public InvitationJoinGuildNotify ()
	{
		this.minorCmd = InvitationJoinGuildNotify.MIN_CMD;
		// Both strings start empty, so a message built locally can be written before any field is
		// set.
		this.guildName = string.Empty;
		this.InvitationPlayerName = string.Empty;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.guildId = mCReadStream.ReadUInt ();
		this.guildName = mCReadStream.ReadString ();
		this.InvitationPlayerName = mCReadStream.ReadString ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.guildId);
		mCWriteStream.WriteString (this.guildName);
		mCWriteStream.WriteString (this.InvitationPlayerName);
	}
}
