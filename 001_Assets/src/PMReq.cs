/// <summary>
/// Chat message with minor command 9 carrying playerId, chatMessage and nowTime in that order.
/// chatMessage starts empty rather than null, and Read and Write mirror each other.
/// </summary>
public class PMReq : ChatMessageCommand
{
	public const uint MIN_CMD = 9u;
	
	
	public uint playerId;
	public string chatMessage;
	public uint nowTime;
	public PMReq():base()
	{
		this.minorCmd = MIN_CMD;
		this.chatMessage = string.Empty;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerId = mCReadStream.ReadUInt();
		this.chatMessage = mCReadStream.ReadString();
		this.nowTime = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.playerId);
		mCWriteStream.WriteString(this.chatMessage);
		mCWriteStream.WriteUInt(this.nowTime);
	}
}
