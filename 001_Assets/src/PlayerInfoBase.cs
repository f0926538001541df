/// <summary>
/// Record of one player's core state, with no command number of its own. It holds ids, a name, a
/// level, a job, a nested MapPos, a series of uint counters, guild data and more uints. Read and
/// Write walk the fields in one identical order, mixing uint, a 64-bit uid, two strings, a ushort
/// level and the nested position. Any added field must therefore go into both methods at the same
/// spot.
/// </summary>
public class PlayerInfoBase : BaseMsg
{
	public uint playerId;

	public ulong playerUid;

	public string name;

	/// <summary>
	/// This is the only field sent as a 16-bit value, through ReadUShort and WriteUShort, so it
	/// cannot hold a level above 65535.
	/// </summary>
	public ushort level;

	public uint job;

	public MapPos pos;

	public uint money;

	public uint gold;

	public uint energy;

	public uint exp;

	public uint vipLevel;

	public uint createRoleId;

	public uint guideId;

	public uint funopenbitmap;

	public string guildName;

	public uint guildClass;

	public uint youmiPlayerId;

	public uint forbidMask;

	public uint changeNameCount;

	public uint photoId;

	/// <summary>
	/// Both strings start empty and pos is created, so a new record can be written before any Read
	/// without null strings. It also means Read can fill the position in place.
	/// </summary>
	public PlayerInfoBase()
	{
		this.name = string.Empty;
		this.pos = new MapPos();
		this.guildName = string.Empty;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerId = mCReadStream.ReadUInt();
		this.playerUid = mCReadStream.ReadULong();
		this.name = mCReadStream.ReadString();
		this.level = mCReadStream.ReadUShort();
		this.job = mCReadStream.ReadUInt();
		this.pos.Read(mCReadStream);
		this.money = mCReadStream.ReadUInt();
		this.gold = mCReadStream.ReadUInt();
		this.energy = mCReadStream.ReadUInt();
		this.exp = mCReadStream.ReadUInt();
		this.vipLevel = mCReadStream.ReadUInt();
		this.createRoleId = mCReadStream.ReadUInt();
		this.guideId = mCReadStream.ReadUInt();
		this.funopenbitmap = mCReadStream.ReadUInt();
		this.guildName = mCReadStream.ReadString();
		this.guildClass = mCReadStream.ReadUInt();
		this.youmiPlayerId = mCReadStream.ReadUInt();
		this.forbidMask = mCReadStream.ReadUInt();
		this.changeNameCount = mCReadStream.ReadUInt();
		this.photoId = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.playerId);
		mCWriteStream.WriteULong(this.playerUid);
		mCWriteStream.WriteString(this.name);
		mCWriteStream.WriteUShort(this.level);
		mCWriteStream.WriteUInt(this.job);
		this.pos.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.money);
		mCWriteStream.WriteUInt(this.gold);
		mCWriteStream.WriteUInt(this.energy);
		mCWriteStream.WriteUInt(this.exp);
		mCWriteStream.WriteUInt(this.vipLevel);
		mCWriteStream.WriteUInt(this.createRoleId);
		mCWriteStream.WriteUInt(this.guideId);
		mCWriteStream.WriteUInt(this.funopenbitmap);
		mCWriteStream.WriteString(this.guildName);
		mCWriteStream.WriteUInt(this.guildClass);
		mCWriteStream.WriteUInt(this.youmiPlayerId);
		mCWriteStream.WriteUInt(this.forbidMask);
		mCWriteStream.WriteUInt(this.changeNameCount);
		mCWriteStream.WriteUInt(this.photoId);
	}
}
