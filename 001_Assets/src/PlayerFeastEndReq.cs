/// <summary>
/// Friend message with minor command 82 and no payload; Read and Write only run the base step.
/// </summary>
public class PlayerFeastEndReq : FriendMessageCommand
{
	public const uint MIN_CMD = 82u;

	public PlayerFeastEndReq()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}
}
