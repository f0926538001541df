/// <summary>
/// Command with minor code 27 that has no payload beyond what the base part reads and writes.
/// </summary>
public class JJCBaseInfoReq : FriendMessageCommand
{
	public const uint MIN_CMD = 27;
	public JJCBaseInfoReq ()
	{
		this.minorCmd = JJCBaseInfoReq.MIN_CMD;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
	}
}
