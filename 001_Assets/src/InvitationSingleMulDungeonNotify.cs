/// <summary>
/// Command with minor code 41 that carries a mapType uint followed by a SingleMulDungeonSimpleInfo.
/// The room object is built in the constructor, and Read fills it after mapType.
/// </summary>
public class InvitationSingleMulDungeonNotify : PVEDungeosCommand
{
	public const uint MIN_CMD = 41;
	public uint mapType;
	public SingleMulDungeonSimpleInfo room;
	public InvitationSingleMulDungeonNotify ()
	{
		this.minorCmd = InvitationSingleMulDungeonNotify.MIN_CMD;
		this.room = new SingleMulDungeonSimpleInfo ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.mapType = mCReadStream.ReadUInt ();
		this.room.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.mapType);
		this.room.Write (mCWriteStream);
	}
}
