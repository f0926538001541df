/// <summary>
/// Friend message with minor command 46 and no payload; Read and Write only run the base step.
/// </summary>
public class PlayerDumpInfoReq : FriendMessageCommand
{
	public const uint MIN_CMD = 46u;

	public PlayerDumpInfoReq()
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
