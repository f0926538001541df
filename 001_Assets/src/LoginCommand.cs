/// <summary>
/// Base for login-group commands: it fixes majorCmd to 2 and leaves minorCmd to the subclasses.
/// </summary>
public class LoginCommand : Message
{
	public const uint MAX_CMD = 2;

	public LoginCommand()
	{
		majorCmd = 2;
	}
}
