#region Model


/// <summary>
///获取网关地址回复
/// </summary>
public class GetGatewayAddrRes: WorldMessageCommand
{
    public const uint MIN_CMD = 2;
	public GetGatewayAddrRes()
	{
		minorCmd = MIN_CMD;
		// Both strings start empty, so a default instance writes without null strings.
		ip = string.Empty;
		session = string.Empty;
	}

	///<summary>
	///ip
	///</summary>
	public string ip;

	///<summary>
	///port
	///</summary>
	public uint port;

	///<summary>
	///服务器ID
	///</summary>
	public uint serverId;

	///<summary>
	///会话
	///</summary>
	public string session;

	///<summary>
	///错误码
	///<para>消息码</para>
	///<para>0 正常</para>
	///<para>1 系统异常</para>
	///<para>2 账号封禁</para>
	///</summary>
	public uint ret;



    /// <summary>
    /// All five fields are always on the wire, with ret last. A reader must consume ip, port,
    /// serverId and session even when ret reports an error.
    /// </summary>
    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        ip = mCReadStream.ReadString();
        port = mCReadStream.ReadUInt();
        serverId = mCReadStream.ReadUInt();
        session = mCReadStream.ReadString();
        ret = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteString(ip);
        mCWriteStream.WriteUInt(port);
        mCWriteStream.WriteUInt(serverId);
        mCWriteStream.WriteString(session);
        mCWriteStream.WriteUInt(ret);
    }
}
#endregion
