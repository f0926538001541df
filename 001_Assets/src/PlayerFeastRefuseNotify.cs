/// <summary>
/// Friend message with minor command 85 carrying a single string playerName. The constructor sets
/// it empty, so a freshly built message holds an empty string rather than null.
/// </summary>
public class PlayerFeastRefuseNotify : FriendMessageCommand
{
	public const uint MIN_CMD = 85u;

	public string playerName;

	public PlayerFeastRefuseNotify()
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
