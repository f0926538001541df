/// <summary>
/// 发服务器心跳回应*
/// lgs->cli
/// ServerHreatRes
/// </summary>
public class ServerHreatRes : LoginCommand
{

	public const uint MIN_CMD = 18;
	public ulong time;		//客户端时间
	public uint id;			//请求ID
	public ulong serverTime;	//服务器时间

	/// <summary>
	/// Only minorCmd is set; the timing fields stay 0 until they are read or assigned.
	/// </summary>
	public ServerHreatRes()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// Lays out time and id in the same order and widths as ServerHreatSync, then appends
	/// serverTime as another ulong.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.time = mCReadStream.ReadULong();
		this.id = mCReadStream.ReadUInt();
		this.serverTime = mCReadStream.ReadULong();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteULong(this.time);
		mCWriteStream.WriteUInt(this.id);
		mCWriteStream.WriteULong(this.serverTime);
	}
}
