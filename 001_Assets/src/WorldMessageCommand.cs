/// <summary>
/// Base for the world room and PvP messages, major command 8 (the 8xxx block of NetMsgDefine).
/// </summary>
public class WorldMessageCommand : Message
{
	public const uint MAX_CMD = 8;

	public WorldMessageCommand()
	{
		majorCmd = WorldMessageCommand.MAX_CMD;
	}
}
