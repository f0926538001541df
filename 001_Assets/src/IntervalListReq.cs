/// <summary>
/// Command with minor code 19 carrying one uint, needFriends, written and read after the base part.
/// </summary>
public class IntervalListReq : FriendMessageCommand
{
	public const uint MIN_CMD = 19;
	public uint needFriends;
	public IntervalListReq ()
	{
		this.minorCmd = IntervalListReq.MIN_CMD;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.needFriends = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.needFriends);
	}
}
