/// <summary>
/// Request to end a job-title dungeon. After the base header it carries only endType.
/// </summary>
public class EndJobTitleDungeonReq : MapCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 34;

	/// <summary>
	/// 1正常打完，0未打完
	/// </summary>
    public uint endType;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EndJobTitleDungeonReq()
	{
		this.minorCmd = MIN_CMD;
	}

	

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		// Base header fields come first, and the peer reads them in the same order.
		base.Read(mCReadStream);
		this.endType = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.endType);
	}

	
}
