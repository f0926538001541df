/// <summary>
/// Request to join a guild PvP room. It sends both the numeric roomId and the 64-bit roomUid, and
/// the four fields keep this order on both sides.
/// </summary>
public class EnterGuildPVPRoomReq : GuildMessageCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 25;

	/// <summary>
	/// 房间ID
	/// </summary>
    public uint roomId;

	/// <summary>
	/// 密码
	/// </summary>
    public uint passwd;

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
	public EnterGuildPVPRoomReq()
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
        // isInvitation travels as a uint, not a bool.
        this.isInvitation = mCReadStream.ReadUInt();
        // roomUid is read as a 64-bit value, unlike the three uint fields before it.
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
        mCWriteStream.WriteUInt(this.isInvitation);
        mCWriteStream.WriteULong(this.roomUid);
	}

	
}
