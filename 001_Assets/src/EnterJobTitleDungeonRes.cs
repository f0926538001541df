/// <summary>
/// Reply to the dungeon entry request, in the order roomUid, ret, mapType. Here the uid comes
/// first, while the request leads with the name.
/// </summary>
public class EnterJobTitleDungeonRes : PVEDungeosCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 43;

	/// <summary>
	/// UID
	/// </summary>
    public ulong roomUid;

	/// <summary>
	/// 0成功; 1房型不存在; 2房间人已满; 3游戏中
	/// </summary>
    public uint ret;

	/// <summary>
	/// 游戏模式
	/// </summary>
    public uint mapType;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EnterJobTitleDungeonRes()
	{
		this.minorCmd = MIN_CMD;
	}

	

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        this.roomUid = mCReadStream.ReadULong();
        // ret comes after the 64-bit uid and before mapType.
        this.ret = mCReadStream.ReadUInt();
        this.mapType = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteULong(this.roomUid);
        mCWriteStream.WriteUInt(this.ret);
        mCWriteStream.WriteUInt(this.mapType);
	}

	
}
