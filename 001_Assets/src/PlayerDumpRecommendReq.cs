/// <summary>
/// Friend message with minor command 48 and no payload; Read and Write only run the base step.
/// </summary>
public class PlayerDumpRecommendReq : FriendMessageCommand
{
	public const uint MIN_CMD = 48u;

	public PlayerDumpRecommendReq()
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
