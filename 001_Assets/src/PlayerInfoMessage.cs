/// <summary>
/// Base class for player-info messages; it sets majorCmd to 6, the same value as MAX_CMD.
/// PlayerInfoCommandMax uses minor command 268 and adds no payload.
/// </summary>
public class PlayerInfoCommand : Message
{
	public const uint MAX_CMD = 6u;

	public PlayerInfoCommand()
	{
		this.majorCmd = 6u;
	}
}
public class PlayerInfoCommandMax : PlayerInfoCommand
{
	public const uint MIN_CMD = 268u;

	public PlayerInfoCommandMax()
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
