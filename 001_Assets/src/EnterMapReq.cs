/// <summary>
/// Request with no body of its own. Only the base header with minor code 1 is sent.
/// </summary>
public class EnterMapReq : MapCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 1;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EnterMapReq()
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
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}

	
}
