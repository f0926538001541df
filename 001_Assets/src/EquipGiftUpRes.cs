/// <summary>
/// Reply to EquipGiftUpReq. A leading ret is followed by the same three fields as the request, in
/// the same order.
/// </summary>
public class EquipGiftUpRes : PlayerInfoCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 51;

	/// <summary>
	/// 10006 部分宝石已经镶嵌10005对应的装备位置没有宝石
	/// </summary>
    public uint ret;

	/// <summary>
	/// 对应的装备栏
	/// </summary>
    public uint subid;

	/// <summary>
	/// 等级
	/// </summary>
    public uint level;

	/// <summary>
	/// 0成功,1宝石镶满了无法更新2对应的装备位置没有宝石地3已经达到最大等级了
	/// </summary>
    public uint oprType;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EquipGiftUpRes()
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
        // ret comes before the echoed fields, so moving it would shift every later value.
        this.ret = mCReadStream.ReadUInt();
        this.subid = mCReadStream.ReadUInt();
        this.level = mCReadStream.ReadUInt();
        this.oprType = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(this.ret);
        mCWriteStream.WriteUInt(this.subid);
        mCWriteStream.WriteUInt(this.level);
        mCWriteStream.WriteUInt(this.oprType);
	}

	
}
