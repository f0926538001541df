/// <summary>
/// Request to join a multiplayer PvE room. It has the same fields as the guild PvP join request
/// plus mapId, placed between passwd and isInvitation, and the order must match the peer exactly.
/// </summary>
public class EnterMulPveRoomReq : WorldMessageCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 14;

	/// <summary>
	/// 房间ID
	/// </summary>
    public uint roomId;

	/// <summary>
	/// 密码
	/// </summary>
    public uint passwd;

	/// <summary>
	/// 关卡ID
	/// </summary>
    public uint mapId;

	/// <summary>
	/// 是否是邀请
	/// </summary>
    public uint isInvitation;

	/// <summary>
	/// 房间的唯一Id
	/// </summary>
    public ulong roomUid;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EnterMulPveRoomReq()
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
        this.passwd = mCReadStream.ReadUInt();
        this.mapId = mCReadStream.ReadUInt();
        this.isInvitation = mCReadStream.ReadUInt();
        // roomUid is the only 64-bit field and comes last.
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
        mCWriteStream.WriteUInt(this.passwd);
        mCWriteStream.WriteUInt(this.mapId);
        mCWriteStream.WriteUInt(this.isInvitation);
        mCWriteStream.WriteULong(this.roomUid);
	}

	
}
