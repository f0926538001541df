/*
 * Gem bag query, minor 137 under the player-info base, with no payload beyond the base header.
 */
#region Model


public class GemStonesBagReq: PlayerInfoCommand
{
    public const uint MIN_CMD = 137;
	public GemStonesBagReq()
	{
		minorCmd = MIN_CMD;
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
#endregion
