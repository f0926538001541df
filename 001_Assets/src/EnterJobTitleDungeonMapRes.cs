/// <summary>
/// Reply holding the dungeon id, then the player info block, then the map info block. Each block
/// reads and writes its own fields.
/// </summary>
public class EnterJobTitleDungeonMapRes : MapCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 26;

	/// <summary>
	/// 副本类型
	/// </summary>
    public uint dungeonId;

	/// <summary>
	/// 玩家基本信息
	/// </summary>
    public DungeonsPlayerInfo playerInfo;

	/// <summary>
	/// 地图信息，进度等
	/// </summary>
    public MulPveMapInfo mapInfo;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EnterJobTitleDungeonMapRes()
	{
		this.minorCmd = MIN_CMD;
        // Both nested objects are created up front because Read and Write call into them directly.
        // Assigning null to either makes those calls throw.
        this.playerInfo = new DungeonsPlayerInfo();
        this.mapInfo = new MulPveMapInfo();
	}

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.dungeonId = mCReadStream.ReadUInt();
		this.playerInfo.Read(mCReadStream);
		this.mapInfo.Read(mCReadStream);
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.dungeonId);
		this.playerInfo.Write(mCWriteStream);
		this.mapInfo.Write(mCWriteStream);
	}

	
}
