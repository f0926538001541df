/// <summary>
/// Friend message with minor command 51. Its whole payload is one PlayerSimpleInfo record, created
/// in the constructor so that Read can fill it in place.
/// </summary>
public class PlayerDumpInvitationNotify : FriendMessageCommand
{
	public const uint MIN_CMD = 51u;

	public PlayerSimpleInfo invitationPlayer;

	public PlayerDumpInvitationNotify()
	{
		this.minorCmd = MIN_CMD;
		this.invitationPlayer = new PlayerSimpleInfo();
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.invitationPlayer.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.invitationPlayer.Write(mCWriteStream);
	}
}
