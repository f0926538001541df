/// <summary>
/// 组队副本队伍发生变动
/// wor->cli
/// RoomPlayerChangeNotify
/// </summary>
public class RoomPlayerChangeNotify : WorldMessageCommand
{

	public const uint MIN_CMD = 22;
	public MulDungeonInfo roomInfo;

	public RoomPlayerChangeNotify()
	{
		minorCmd = MIN_CMD;
		// roomInfo is created here because Read fills this existing MulDungeonInfo in place and
		// does not assign a new one.
		roomInfo = new MulDungeonInfo();
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.roomInfo.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.roomInfo.Write(mCWriteStream);
	}
}
