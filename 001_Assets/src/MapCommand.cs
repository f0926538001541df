/// <summary>
/// Base for map-group commands: it fixes majorCmd to 3 and leaves minorCmd to the subclasses.
/// </summary>
public class MapCommand : Message
{
	public const uint MAX_CMD = 3;

	public MapCommand()
	{
		majorCmd = 3;
	}
}
