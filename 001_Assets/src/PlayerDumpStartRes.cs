/// <summary>
/// Friend message with minor command 55 that has four fixed fields after the base part. They are
/// three uints (ret, targetId, criCount) and a 64-bit endTime, read and written in exactly that
/// order.
/// </summary>
public class PlayerDumpStartRes : FriendMessageCommand
{
	public const uint MIN_CMD = 55u;

	public uint ret;

	public uint targetId;

	public uint criCount;

	public ulong endTime;

	public PlayerDumpStartRes()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.targetId = mCReadStream.ReadUInt();
		this.criCount = mCReadStream.ReadUInt();
		this.endTime = mCReadStream.ReadULong();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.targetId);
		mCWriteStream.WriteUInt(this.criCount);
		mCWriteStream.WriteULong(this.endTime);
	}
}
