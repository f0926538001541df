/// <summary>
/// Friend message with minor command 59 that carries one string playerName. The constructor sets it
/// empty, so a new message can be written before any Read.
/// </summary>
public class PlayerDumpJujueNotify : FriendMessageCommand
{
	public const uint MIN_CMD = 59u;

	public string playerName;

	public PlayerDumpJujueNotify()
	{
		this.minorCmd = MIN_CMD;
		this.playerName = string.Empty;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerName = mCReadStream.ReadString();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteString(this.playerName);
	}
}
