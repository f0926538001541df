/// <summary>
/// 发送邮件请求*
/// cli->gui
/// SendMailReq
/// </summary>
public class SendMailReq : PlayerInfoCommand
{

	/// <summary>
	/// Request 2 and reply 3; the request carries no fields of its own.
	/// </summary>
	public const uint MIN_CMD = 2;

	public SendMailReq()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// Read and Write only pass through to the base class.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}
}
/// <summary>
/// 发送邮件响应*
/// gui->cli
/// SendMailRes
/// </summary>
public class SendMailRes : PlayerInfoCommand
{

	public const uint MIN_CMD = 3;
	public uint ret; //0成功，1玩家不在线，2，邮箱已满，3，该玩家无此邮箱 ret==0时，如果是领取物品失败，则物品会原封不动的回到邮箱一次有效

	public SendMailRes()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// The reply adds one uint ret after the base fields, in both directions.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	}
}
