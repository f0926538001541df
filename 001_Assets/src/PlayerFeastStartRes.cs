/// <summary>
/// Friend message with minor command 81 with five fixed fields, in wire order: uint ret, 64-bit
/// feastUid, uint feastType, uint targetId and 64-bit endTime. Changing any field's width or
/// position in only one of Read or Write would shift every field after it.
/// </summary>
public class PlayerFeastStartRes : FriendMessageCommand
{
	public const uint MIN_CMD = 81u;

	public uint ret;

	public ulong feastUid;

	public uint feastType;

	public uint targetId;

	public ulong endTime;

	public PlayerFeastStartRes()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.feastUid = mCReadStream.ReadULong();
		this.feastType = mCReadStream.ReadUInt();
		this.targetId = mCReadStream.ReadUInt();
		this.endTime = mCReadStream.ReadULong();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteULong(this.feastUid);
		mCWriteStream.WriteUInt(this.feastType);
		mCWriteStream.WriteUInt(this.targetId);
		mCWriteStream.WriteULong(this.endTime);
	}
}
