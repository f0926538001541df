/// <summary>
/// Command with minor code 33 wrapping a single GuildRoomSimpleInfo named invitation. The object is
/// created up front and filled by Read after the base part.
/// </summary>
public class InvitationGuildPVPNotify : GuildMessageCommand
{
	public const uint MIN_CMD = 33;
	public GuildRoomSimpleInfo invitation;
	public InvitationGuildPVPNotify ()
	{
		this.minorCmd = InvitationGuildPVPNotify.MIN_CMD;
		this.invitation = new GuildRoomSimpleInfo ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.invitation.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		this.invitation.Write (mCWriteStream);
	}
}
