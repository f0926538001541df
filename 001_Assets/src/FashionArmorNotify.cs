/// <summary>
/// Notice that an outfit was granted. It carries the outfit id, then isReGet, which marks a repeat
/// grant apart from a first one.
/// </summary>
public class FashionArmorNotify : PlayerInfoCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 149;

	/// <summary>
	/// 获得的时装ID
	/// </summary>
    public uint id;

	/// <summary>
	/// 1时装已经获得过了在领取2正常获得时装
	/// </summary>
    public uint isReGet;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public FashionArmorNotify()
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
        this.id = mCReadStream.ReadUInt();
        // isReGet follows id, and both are uints.
        this.isReGet = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(this.id);
        mCWriteStream.WriteUInt(this.isReGet);
	}

	
}
