/// <summary>
/// Flat record of ten fields that Read and Write move in one fixed order: uints, two strings, and a
/// ulong roomUid near the end. Both methods must list the fields identically, since nothing on the
/// wire marks which value is which.
/// </summary>
public class GuildRoomSimpleInfo : BaseMsg
{
	public uint captainRoleId;
	public string captainName;
	public uint captainVipLevel;
	public uint playerCount;
	public uint roomId;
	public uint captainFight;
	public uint isLock;
	public string title;
	public ulong roomUid;
	public uint guildId;
	public GuildRoomSimpleInfo ()
	{
		// Both strings start empty rather than null, so a Write before any Read still has a value
		// for each string slot.
		this.captainName = string.Empty;
		this.title = string.Empty;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.captainRoleId = mCReadStream.ReadUInt ();
		this.captainName = mCReadStream.ReadString ();
		this.captainVipLevel = mCReadStream.ReadUInt ();
		this.playerCount = mCReadStream.ReadUInt ();
		this.roomId = mCReadStream.ReadUInt ();
		this.captainFight = mCReadStream.ReadUInt ();
		this.isLock = mCReadStream.ReadUInt ();
		this.title = mCReadStream.ReadString ();
		this.roomUid = mCReadStream.ReadULong ();
		this.guildId = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.captainRoleId);
		mCWriteStream.WriteString (this.captainName);
		mCWriteStream.WriteUInt (this.captainVipLevel);
		mCWriteStream.WriteUInt (this.playerCount);
		mCWriteStream.WriteUInt (this.roomId);
		mCWriteStream.WriteUInt (this.captainFight);
		mCWriteStream.WriteUInt (this.isLock);
		mCWriteStream.WriteString (this.title);
		mCWriteStream.WriteULong (this.roomUid);
		mCWriteStream.WriteUInt (this.guildId);
	}
}
