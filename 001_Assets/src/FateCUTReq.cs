/// <summary>
/// Draw request. cutType is its only field after the base header: 1 for a single draw, 10 for ten
/// in a row.
/// </summary>
public class FateCUTReq : PlayerInfoCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 212;

	/// <summary>
	/// 1一次 10连
	/// </summary>
    public uint cutType;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public FateCUTReq()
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
		this.cutType = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.cutType);
	}

	
}
