/// <summary>
/// Command with minor code 31 sending a playerId and then a GuildRoomSimpleInfo. The uint precedes
/// the room data in both Read and Write, and the room object is created in the constructor.
/// </summary>
public class InvitationGuildPVPReq : GuildMessageCommand
{
	public const uint MIN_CMD = 31;
	public uint playerId;
	public GuildRoomSimpleInfo invitation;
	public InvitationGuildPVPReq ()
	{
		this.minorCmd = InvitationGuildPVPReq.MIN_CMD;
		this.invitation = new GuildRoomSimpleInfo ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.playerId = mCReadStream.ReadUInt ();
		this.invitation.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.playerId);
		this.invitation.Write (mCWriteStream);
	}
}
