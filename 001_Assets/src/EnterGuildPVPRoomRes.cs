/// <summary>
/// Reply to a guild PvP room join, laid out as roomId, ret, roomUid. The request has passwd and
/// isInvitation between the two ids; this reply has only ret there.
/// </summary>
public class EnterGuildPVPRoomRes : GuildMessageCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 26;

	/// <summary>
	/// 房间ID
	/// </summary>
    public uint roomId;

	/// <summary>
	/// 0成功;1密码错误;2服务器内部处理错误;3房间不存在或者已经结束;4房间人满
	/// </summary>
    public uint ret;

	/// <summary>
	/// 房间的唯一Id
	/// </summary>
    public ulong roomUid;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EnterGuildPVPRoomRes()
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
        // ret sits between the two room identifiers, so reading it elsewhere would shift roomUid.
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
