/// <summary>
/// Base for guild messages. It sets majorCmd to 10, and the subclasses shown here then set only
/// their minor code.
/// </summary>
public class GuildMessageCommand : Message
{
    public const uint MAX_CMD = 10;
    public GuildMessageCommand()
    {
        majorCmd = GuildMessageCommand.MAX_CMD;
    }
}
