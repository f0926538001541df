/// <summary>
/// Command with minor code 36 that sends playerId and serverId, then a MulDungeonSimpleInfo. The
/// two uints come first in both Read and Write. The embedded object is created at construction so
/// Read fills it in place.
/// </summary>
public class InvitationMulPveReq : WorldMessageCommand
{
	public const uint MIN_CMD = 36;
	public uint playerId;
	public uint serverId;
	public MulDungeonSimpleInfo invitation;
	public InvitationMulPveReq ()
	{
		this.minorCmd = InvitationMulPveReq.MIN_CMD;
		this.invitation = new MulDungeonSimpleInfo ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.playerId = mCReadStream.ReadUInt ();
		this.serverId = mCReadStream.ReadUInt ();
		this.invitation.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.playerId);
		mCWriteStream.WriteUInt (this.serverId);
		this.invitation.Write (mCWriteStream);
	}
}
