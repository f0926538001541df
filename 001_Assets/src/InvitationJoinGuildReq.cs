/// <summary>
/// Command with minor code 71 whose single payload is the uint playerId, written and read after the
/// base part.
/// </summary>
public class InvitationJoinGuildReq : GuildMessageCommand
{
	public const uint MIN_CMD = 71;
	public uint playerId;
	public InvitationJoinGuildReq ()
	{
		this.minorCmd = InvitationJoinGuildReq.MIN_CMD;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.playerId = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.playerId);
	}
}
