/// <summary>
/// Holds a player summary of ids, names, levels and guild data, serialized after the base class's
/// part as a flat run of unsigned ints and two strings. Read and Write walk the fields in one fixed
/// order, so a field added to one method must go to the same spot in the other or every later value
/// is misread.
/// </summary>
public class PlayerSimpleInfo : BaseMsg {
	public uint playerId;
	public string playerName;
	public uint photoId;
	public uint roleId;
	public uint vipLevel;
	public uint level;
	public uint fight;
	public string guildName;
	public uint guildClass;
	public uint jobTitleId;
	public uint fasionId;
	public uint help;

	public PlayerSimpleInfo () {
		// Both strings start empty rather than null, so a Write before any Read never hands a null
		// string to WriteString.
		this.playerName = string.Empty;
		this.guildName = string.Empty;
	}

	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.playerId = mCReadStream.ReadUInt ();
		this.playerName = mCReadStream.ReadString ();
		this.photoId = mCReadStream.ReadUInt ();
		this.roleId = mCReadStream.ReadUInt ();
		this.vipLevel = mCReadStream.ReadUInt ();
		this.level = mCReadStream.ReadUInt ();
		this.fight = mCReadStream.ReadUInt ();
		this.guildName = mCReadStream.ReadString ();
		this.guildClass = mCReadStream.ReadUInt ();
		this.jobTitleId = mCReadStream.ReadUInt ();
		this.fasionId = mCReadStream.ReadUInt ();
		this.help = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.playerId);
		mCWriteStream.WriteString (this.playerName);
		mCWriteStream.WriteUInt (this.photoId);
		mCWriteStream.WriteUInt (this.roleId);
		mCWriteStream.WriteUInt (this.vipLevel);
		mCWriteStream.WriteUInt (this.level);
		mCWriteStream.WriteUInt (this.fight);
		mCWriteStream.WriteString (this.guildName);
		mCWriteStream.WriteUInt (this.guildClass);
		mCWriteStream.WriteUInt (this.jobTitleId);
		mCWriteStream.WriteUInt (this.fasionId);
		mCWriteStream.WriteUInt (this.help);
	}
}
