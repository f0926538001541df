/// <summary>
/// Friend message with minor command 50. It carries one uint playerId, written straight after the
/// base class fields.
/// </summary>
public class PlayerDumpInvitationReq : FriendMessageCommand
{
	public const uint MIN_CMD = 50u;

	public uint playerId;

	public PlayerDumpInvitationReq()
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
