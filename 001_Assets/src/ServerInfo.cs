/// <summary>
/// 服务器信息
/// </summary>
public class ServerInfo : BaseMsg
{

	/// <summary>
	/// A BaseMsg with no command number, read and written as part of other messages.
	/// </summary>
	public uint serverID;
	public uint serverType; //0逻辑服，1地图服，2.聊天服务器
	public string ip;
	public uint port;
	public string areaName;
	public string serverName;
	public uint status;
	public string title;

	/// <summary>
	/// The four string fields start empty; the uint fields start at 0.
	/// </summary>
	public ServerInfo()
	{
		ip = string.Empty;
		areaName = string.Empty;
		serverName = string.Empty;
		title = string.Empty;
	}



	/// <summary>
	/// The order is serverID, serverType, ip, port, areaName, serverName, status, title. Strings
	/// and uints are interleaved, so a swap in one method shifts every later field.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.serverID = mCReadStream.ReadUInt();
		this.serverType = mCReadStream.ReadUInt();
		this.ip = mCReadStream.ReadString();
		this.port = mCReadStream.ReadUInt();
		this.areaName = mCReadStream.ReadString();
		this.serverName = mCReadStream.ReadString();
		this.status = mCReadStream.ReadUInt();
		this.title = mCReadStream.ReadString();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.serverID);
		mCWriteStream.WriteUInt(this.serverType);
		mCWriteStream.WriteString(this.ip);
		mCWriteStream.WriteUInt(this.port);
		mCWriteStream.WriteString(this.areaName);
		mCWriteStream.WriteString(this.serverName);
		mCWriteStream.WriteUInt(this.status);
		mCWriteStream.WriteString(this.title);
	}
}
