/// <summary>
/// Has no fields of its own. The base header with minor code 25 is the whole message.
/// </summary>
public class EnterJobTitleDungeonMapReq : MapCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 25;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EnterJobTitleDungeonMapReq()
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
