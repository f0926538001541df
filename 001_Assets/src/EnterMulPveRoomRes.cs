/// <summary>
/// Reply to joining a multiplayer PvE room, laid out like EnterGuildPVPRoomRes as roomId, ret,
/// roomUid. The meanings of the ret codes differ.
/// </summary>
public class EnterMulPveRoomRes : WorldMessageCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 15;

	/// <summary>
	/// 房间ID
	/// </summary>
    public uint roomId;

	/// <summary>
	/// 0成功;1密码错误;2服务器内部处理错误;3房间不存在;4检测不通过(比如人数不达标,成就值没达标等等);5要求的关卡没通过
	/// </summary>
    public uint ret;

	/// <summary>
	/// 房间的唯一Id
	/// </summary>
    public ulong roomUid;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EnterMulPveRoomRes()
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
		this.roomId = mCReadStream.ReadUInt();
        // Nonzero values are failure reasons, listed on the field.
        this.ret = mCReadStream.ReadUInt();
        this.roomUid = mCReadStream.ReadULong();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.roomId);
        mCWriteStream.WriteUInt(this.ret);
        mCWriteStream.WriteULong(this.roomUid);
	}

	
}
