/// <summary>
/// 发服务器心跳请求*
/// cli->lgs
/// ServerHreatSync
/// </summary>
public class ServerHreatSync : LoginCommand
{

	public const uint MIN_CMD = 17;
	public ulong time;		//客户端时间
	public uint id;			//请求ID

	public ServerHreatSync()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// time is a ulong and id a uint. ServerHreatRes reads the same two fields first, so their
	/// order and widths must stay aligned with it.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.time = mCReadStream.ReadULong();
		this.id = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteULong(this.time);
		mCWriteStream.WriteUInt(this.id);
	}
}
