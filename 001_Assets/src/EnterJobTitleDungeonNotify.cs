/// <summary>
/// Notice that carries only the room info block after the base header.
/// </summary>
public class EnterJobTitleDungeonNotify : PVEDungeosCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 44;

	/// <summary>
	/// 房间的信息
	/// </summary>
    public JobTitleDungeonRoomInfo roomInfo;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EnterJobTitleDungeonNotify()
	{
		this.minorCmd = MIN_CMD;
        // Created here because Read fills this instance in place rather than making a new one.
        this.roomInfo = new JobTitleDungeonRoomInfo();
	}

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.roomInfo.Read(mCReadStream);
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.roomInfo.Write(mCWriteStream);
	}

	
}
