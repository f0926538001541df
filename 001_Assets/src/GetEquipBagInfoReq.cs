/*
 * Equipment bag query, minor 12 under the player-info base; Read and Write add nothing past the
 * base header.
 */
#region Model


public class GetEquipBagInfoReq: PlayerInfoCommand
{
    public const uint MIN_CMD = 12;
	public GetEquipBagInfoReq()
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
