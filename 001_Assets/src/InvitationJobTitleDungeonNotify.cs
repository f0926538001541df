/// <summary>
/// Command with minor code 41 in the PVEDungeosCommand family that wraps one
/// JobTitleDungeonSimpleInfo. The object is created in the constructor and filled by Read.
/// </summary>
public class InvitationJobTitleDungeonNotify : PVEDungeosCommand
{
	public const uint MIN_CMD = 41;
	public JobTitleDungeonSimpleInfo room;
	public InvitationJobTitleDungeonNotify ()
	{
		this.minorCmd = InvitationJobTitleDungeonNotify.MIN_CMD;
		this.room = new JobTitleDungeonSimpleInfo ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.room.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		this.room.Write (mCWriteStream);
	}
}
