/// <summary>
/// Command with minor code 29 and no payload of its own beyond the base part.
/// </summary>
public class JJCDayRewardReq : FriendMessageCommand
{
	public const uint MIN_CMD = 29;
	public JJCDayRewardReq ()
	{
		this.minorCmd = JJCDayRewardReq.MIN_CMD;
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
