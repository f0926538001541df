/// <summary>
/// Request to upgrade an equipment slot. The wire order is index, oprType, level, with level after
/// oprType here.
/// </summary>
public class EquipGridUpReq : PlayerInfoCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 134;

	/// <summary>
	/// 栏号
	/// </summary>
    public uint index;

	/// <summary>
	/// 正常升级, 修改等级；1 用空升级，从空升到1，只升当前这一级，让服务器重新选择装备
	/// </summary>
    public uint oprType;

	/// <summary>
	/// 如果升级到的等级是0，那么就是客户端控制共升几级，否则代表要升到的等级
	/// </summary>
    public uint level;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EquipGridUpReq()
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
        this.index = mCReadStream.ReadUInt();
        this.oprType = mCReadStream.ReadUInt();
		// level is the last field. The reply has no level of its own, only the one inside the slot
		// info.
		this.level = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(this.index);
        mCWriteStream.WriteUInt(this.oprType);
		mCWriteStream.WriteUInt(this.level);
	}

	
}
