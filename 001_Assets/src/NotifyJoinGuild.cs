/// <summary>
/// Guild message with minor command 54 carrying guildClass and guildName; guildName starts as an
/// empty string rather than null, and both methods handle the uint before the string.
/// </summary>
public class NotifyJoinGuild : GuildMessageCommand
{
	public const uint MIN_CMD = 54u;
	
	
	public uint guildClass;
	public string guildName;
	public NotifyJoinGuild():base()
	{
		this.minorCmd = MIN_CMD;
		this.guildName = string.Empty;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.guildClass = mCReadStream.ReadUInt();
		this.guildName = mCReadStream.ReadString();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.guildClass);
		mCWriteStream.WriteString(this.guildName);
	}
}
