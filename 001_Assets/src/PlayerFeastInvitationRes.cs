/// <summary>
/// Friend message with minor command 76. Its only payload is a uint ret, read and written after the
/// base class fields.
/// </summary>
public class PlayerFeastInvitationRes : FriendMessageCommand
{
	public const uint MIN_CMD = 76u;

	public uint ret;

	public PlayerFeastInvitationRes()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	}
}
