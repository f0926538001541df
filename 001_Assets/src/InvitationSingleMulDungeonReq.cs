/// <summary>
/// Command with minor code 39 sending playerId, mapType and then a SingleMulDungeonSimpleInfo. Read
/// and Write move the fields in that same order, and the room object is created up front so Read
/// can fill it.
/// </summary>
public class InvitationSingleMulDungeonReq : PVEDungeosCommand
{
	public const uint MIN_CMD = 39;
	public uint playerId;
	public uint mapType;
	public SingleMulDungeonSimpleInfo room;
	public InvitationSingleMulDungeonReq ()
	{
		this.minorCmd = InvitationSingleMulDungeonReq.MIN_CMD;
		this.room = new SingleMulDungeonSimpleInfo ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.playerId = mCReadStream.ReadUInt ();
		this.mapType = mCReadStream.ReadUInt ();
		this.room.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.playerId);
		mCWriteStream.WriteUInt (this.mapType);
		this.room.Write (mCWriteStream);
	}
}
