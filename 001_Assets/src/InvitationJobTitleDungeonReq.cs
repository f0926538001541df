/// <summary>
/// Command with minor code 39 that sends a playerId followed by a JobTitleDungeonSimpleInfo. Read
/// and Write keep that order, and the room object exists from construction.
/// </summary>
public class InvitationJobTitleDungeonReq : PVEDungeosCommand
{
	public const uint MIN_CMD = 39;
	public uint playerId;
	public JobTitleDungeonSimpleInfo room;
	public InvitationJobTitleDungeonReq ()
	{
		this.minorCmd = InvitationJobTitleDungeonReq.MIN_CMD;
		this.room = new JobTitleDungeonSimpleInfo ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.playerId = mCReadStream.ReadUInt ();
		this.room.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.playerId);
		this.room.Write (mCWriteStream);
	}
}
