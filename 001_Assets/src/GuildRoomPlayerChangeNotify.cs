/// <summary>
/// Command with minor code 27 carrying one GuildRoomInfo. Read and Write handle the base part first
/// and then the room, so both sides must keep that order.
/// </summary>
public class GuildRoomPlayerChangeNotify : GuildMessageCommand
{
	public const uint MIN_CMD = 27;
	public GuildRoomInfo roomInfo;
	public GuildRoomPlayerChangeNotify ()
	{
		this.minorCmd = GuildRoomPlayerChangeNotify.MIN_CMD;
		this.roomInfo = new GuildRoomInfo ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.roomInfo.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		this.roomInfo.Write (mCWriteStream);
	}
}
