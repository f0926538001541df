/// <summary>
/// Ten-field guild record, serialized after the base part as uints and three strings in a fixed
/// order, ending with the ulong guildLeaveUpTime. Read and Write list the fields identically, so
/// adding or moving a field means changing both the same way.
/// </summary>
public class GuildSimpleInfo : BaseMsg
{
	public uint guildId;
	public string guildName;
	public uint guildPhotoId;
	public string guildDeclaration;
	public uint guildWeekHuoyue;
	public uint leaderLevel;
	public string leaderName;
	public uint guildLevel;
	public uint guildMembers;
	public ulong guildLeaveUpTime;
	public GuildSimpleInfo ()
	{
		// The three strings begin empty, not null, so a freshly built object can be written
		// without setting them first.
		this.guildName = string.Empty;
		this.guildDeclaration = string.Empty;
		this.leaderName = string.Empty;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.guildId = mCReadStream.ReadUInt ();
		this.guildName = mCReadStream.ReadString ();
		this.guildPhotoId = mCReadStream.ReadUInt ();
		this.guildDeclaration = mCReadStream.ReadString ();
		this.guildWeekHuoyue = mCReadStream.ReadUInt ();
		this.leaderLevel = mCReadStream.ReadUInt ();
		this.leaderName = mCReadStream.ReadString ();
		this.guildLevel = mCReadStream.ReadUInt ();
		this.guildMembers = mCReadStream.ReadUInt ();
		// The ulong is read last, matching its last place in Write.
		this.guildLeaveUpTime = mCReadStream.ReadULong ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.guildId);
		mCWriteStream.WriteString (this.guildName);
		mCWriteStream.WriteUInt (this.guildPhotoId);
		mCWriteStream.WriteString (this.guildDeclaration);
		mCWriteStream.WriteUInt (this.guildWeekHuoyue);
		mCWriteStream.WriteUInt (this.leaderLevel);
		mCWriteStream.WriteString (this.leaderName);
		mCWriteStream.WriteUInt (this.guildLevel);
		mCWriteStream.WriteUInt (this.guildMembers);
		mCWriteStream.WriteULong (this.guildLeaveUpTime);
	}
}
