/// <summary>
/// Command with minor code 38 in the WorldMessageCommand family that wraps one
/// MulDungeonSimpleInfo. The object is created in the constructor and filled by Read.
/// </summary>
public class InvitationMulPveNotify : WorldMessageCommand
{
	public const uint MIN_CMD = 38;
	public MulDungeonSimpleInfo invitation;
	public InvitationMulPveNotify ()
	{
		this.minorCmd = InvitationMulPveNotify.MIN_CMD;
		this.invitation = new MulDungeonSimpleInfo ();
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
