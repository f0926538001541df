/// <summary>
/// Player-info message with minor command 262 carrying a uint preType followed by a string
/// playerName. The constructor makes the name empty, so a new message can be written before any
/// Read.
/// </summary>
public class PlayerOperNotify : PlayerInfoCommand
{
	public const uint MIN_CMD = 262u;

	public uint preType;

	public string playerName;

	public PlayerOperNotify()
	{
		this.minorCmd = MIN_CMD;
		this.playerName = string.Empty;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.preType = mCReadStream.ReadUInt();
		this.playerName = mCReadStream.ReadString();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.preType);
		mCWriteStream.WriteString(this.playerName);
	}
}
