/// <summary>
/// Command with minor code 23 that carries nothing beyond the base part.
/// </summary>
public class JJCDuelListReq : FriendMessageCommand
{
	public const uint MIN_CMD = 23;
	public JJCDuelListReq ()
	{
		this.minorCmd = JJCDuelListReq.MIN_CMD;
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
