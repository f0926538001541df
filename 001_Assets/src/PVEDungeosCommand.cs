/// <summary>
/// Base class for PVE dungeon messages that sets majorCmd to 5 in its constructor.
/// </summary>
public class PVEDungeosCommand : Message
{
	public const uint MAX_CMD = 5u;
	
	public PVEDungeosCommand():base()
	{
		this.majorCmd = 5u;
	}
}
