/// <summary>
/// Request to enter a job-title dungeon room. It sends the captain name, room uid and map type, in
/// this order.
/// </summary>
public class EnterJobTitleDungeonReq : PVEDungeosCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 42;

	/// <summary>
	/// 队长名称
	/// </summary>
    public string captainName;

	/// <summary>
	/// UID
	/// </summary>
    public ulong roomUid;

	/// <summary>
	/// 游戏模式
	/// </summary>
    public uint mapType;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EnterJobTitleDungeonReq()
	{
		this.minorCmd = MIN_CMD;
        // Starts as an empty string, so captainName holds a string before any Read or assignment.
        this.captainName = string.Empty;
	}

	

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        this.captainName = mCReadStream.ReadString();
        this.roomUid = mCReadStream.ReadULong();
        this.mapType = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteString(this.captainName);
        mCWriteStream.WriteULong(this.roomUid);
        mCWriteStream.WriteUInt(this.mapType);
	}

	
}
