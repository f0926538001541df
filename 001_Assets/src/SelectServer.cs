/// <summary>
/// 选择服务器*
/// cli->lgs
/// SelectServerReq
/// </summary>
public class SelectServerReq : LoginCommand
{

	/// <summary>
	/// Request 10 and reply 11 in the LoginCommand group; the request is sent before SelectLogic's
	/// pair in number order.
	/// </summary>
	public const uint MIN_CMD = 10;
	public string account;
	public uint serverID;   //服务器逻辑ID*

	public SelectServerReq()
	{
		minorCmd = MIN_CMD;
		account = string.Empty;
	}



	/// <summary>
	/// The account string comes first, then serverID as a uint, and Write uses the same order.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.account = mCReadStream.ReadString();
		this.serverID = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteString(this.account);
		mCWriteStream.WriteUInt(this.serverID);
	}
}
/// <summary>
/// 获得服务器请求回应*
/// lgs->cli
/// SelectServerRes
/// </summary>
public class SelectServerRes : LoginCommand
{

	/// <summary>
	/// The reply holds only ret after the base fields, written and read as one uint.
	/// </summary>
	public const uint MIN_CMD = 11;
	public uint ret;
	//登录成功（登陆失败，该帐号已被登陆）

	public SelectServerRes()
	{
		minorCmd = MIN_CMD;
	}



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
