/// <summary>
/// 登录逻辑服
/// cli->lgs
/// SelectLogicReq
/// </summary>
public class SelectLogicReq : LoginCommand
{

	/// <summary>
	/// Request 12 and reply 13 in the LoginCommand group; SelectServer uses 10 and 11.
	/// </summary>
	public const uint MIN_CMD = 12;
	public string account;
	public string session;   //登录lgs获得的key

	/// <summary>
	/// account and session start empty so neither is null before being set.
	/// </summary>
	public SelectLogicReq()
	{
		minorCmd = MIN_CMD;
		account = string.Empty;
		session = string.Empty;
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.account = mCReadStream.ReadString();
		this.session = mCReadStream.ReadString();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteString(this.account);
		mCWriteStream.WriteString(this.session);
	}
}
/// <summary>
/// 登录逻辑服回应
/// lgs->cli
/// SelectLogicRes
/// </summary>
public class SelectLogicRes : LoginCommand
{

	public const uint MIN_CMD = 13;
	public uint ret;
	public uint characterNum;	//有无角色
	public PlayerInfoBase playerInfo;
	public string serverIP;		//服务器IP
	public uint serverPort;		//服务器端口号
	public string serverName;	//该服名
	public uint updateDelayTime;// 下次发心跳包延时，当超时的时候 就不能继续聊天和操作场景
	public string WChatServerIP;	//聊天服的ip
	public uint WChatServerPort;		//聊天服务器端口号

	public SelectLogicRes()
	{
		minorCmd = MIN_CMD;
		// playerInfo is allocated here because Read fills the existing instance in place.
		playerInfo = new PlayerInfoBase();
		serverIP = string.Empty;
		serverName = string.Empty;
		WChatServerIP = string.Empty;
	}



	/// <summary>
	/// Read order must match Write exactly: ret, characterNum, the nested playerInfo block, then
	/// the logic server address and name, the heartbeat delay, and the chat server address.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.characterNum = mCReadStream.ReadUInt();
		// playerInfo sits in the middle, so every field after it depends on PlayerInfoBase
		// consuming exactly its own bytes.
		this.playerInfo.Read(mCReadStream);
		this.serverIP = mCReadStream.ReadString();
		// Ports travel as uint, while addresses and names are strings.
		this.serverPort = mCReadStream.ReadUInt();
		this.serverName = mCReadStream.ReadString();
		this.updateDelayTime = mCReadStream.ReadUInt();
		this.WChatServerIP = mCReadStream.ReadString();
		this.WChatServerPort = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.characterNum);
		this.playerInfo.Write(mCWriteStream);
		mCWriteStream.WriteString(this.serverIP);
		mCWriteStream.WriteUInt(this.serverPort);
		mCWriteStream.WriteString(this.serverName);
		mCWriteStream.WriteUInt(this.updateDelayTime);
		mCWriteStream.WriteString(this.WChatServerIP);
		mCWriteStream.WriteUInt(this.WChatServerPort);
	}
}
