/// <summary>
/// Command with minor code 43 that wraps one FriendInfo. The FriendInfo is created in the
/// constructor so Read can fill it in place.
/// </summary>
public class IntimacyChangeNotify : FriendMessageCommand
{
	public const uint MIN_CMD = 43;
	public FriendInfo friendInfo;
	public IntimacyChangeNotify ()
	{
		this.minorCmd = IntimacyChangeNotify.MIN_CMD;
		this.friendInfo = new FriendInfo ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.friendInfo.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		this.friendInfo.Write (mCWriteStream);
	}
}
