/// <summary>
/// Friend message with minor command 75. It carries one uint playerId, written straight after the
/// base class fields.
/// </summary>
public class PlayerFeastInvitationReq : FriendMessageCommand
{
	public const uint MIN_CMD = 75u;

	public uint playerId;

	public PlayerFeastInvitationReq()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerId = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.playerId);
	}
}
