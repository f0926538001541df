/// <summary>
/// Reply to a slot upgrade, holding ret, oprType, then the full updated slot info.
/// </summary>
public class EquipGridUpRes : PlayerInfoCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 135;

	/// <summary>
	/// 0成功，3表示没有满足条件 1表示index不对 2表示已经满级
	/// </summary>
    public uint ret;

	/// <summary>
	/// 正常升级, 修改等级；1 用空升级，从空升到1，只升当前这一级，让服务器重新选择装备
	/// </summary>
    public uint oprType;

    public EquipGridInfo equipGrids;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EquipGridUpRes()
	{
		this.minorCmd = MIN_CMD;
        // Created here because Read fills it in place. Assigning null makes Read and Write throw.
        this.equipGrids = new EquipGridInfo();
	}

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        this.ret = mCReadStream.ReadUInt();
        this.oprType = mCReadStream.ReadUInt();
        // The slot block comes last because its length depends on its gem count.
        this.equipGrids.Read(mCReadStream);
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(this.ret);
        mCWriteStream.WriteUInt(this.oprType);
        this.equipGrids.Write(mCWriteStream);
	}

	
}
