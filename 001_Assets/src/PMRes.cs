/// <summary>
/// Chat reply with minor command 10 laid out as chatMessage, a nested ChatPlayerInfo, nowTime and
/// ret. The nested record is allocated in the constructor and chatMessage starts empty, so neither
/// reference is null on a fresh instance.
/// </summary>
public class PMRes : ChatMessageCommand
{
	public const uint MIN_CMD = 10u;
	 
	public string chatMessage;
	public ChatPlayerInfo playerInfo;
	public uint nowTime;
	public uint ret;
	public PMRes():base()
	{
		this.minorCmd = MIN_CMD;
		this.chatMessage = string.Empty;
		this.playerInfo = new ChatPlayerInfo();
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.chatMessage = mCReadStream.ReadString();
		this.playerInfo.Read(mCReadStream);
		this.nowTime = mCReadStream.ReadUInt();
		this.ret = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteString(this.chatMessage);
		this.playerInfo.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.nowTime);
		mCWriteStream.WriteUInt(this.ret);
	}
}
