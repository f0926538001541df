/// <summary>
/// Friend message with minor command 79. Its payload is a 64-bit feastUid, then a nested
/// PlayerSimpleInfo record, then five uints. Because the nested record sits between them, any added
/// field must go into Read and Write at the same spot.
/// </summary>
public class PlayerFeastApplyNotify : FriendMessageCommand
{
	public const uint MIN_CMD = 79u;

	public ulong feastUid;

	public PlayerSimpleInfo targetPlayer;

	public uint ret;

	public uint isReconnect;

	public uint feastType;

	public uint deskId;

	public uint resID;

	public PlayerFeastApplyNotify()
	{
		this.minorCmd = MIN_CMD;
		// Allocated here because Read and Write call into this object directly rather than
		// creating one.
		this.targetPlayer = new PlayerSimpleInfo();
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.feastUid = mCReadStream.ReadULong();
		this.targetPlayer.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.isReconnect = mCReadStream.ReadUInt();
		this.feastType = mCReadStream.ReadUInt();
		this.deskId = mCReadStream.ReadUInt();
		this.resID = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteULong(this.feastUid);
		this.targetPlayer.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.isReconnect);
		mCWriteStream.WriteUInt(this.feastType);
		mCWriteStream.WriteUInt(this.deskId);
		mCWriteStream.WriteUInt(this.resID);
	}
}
