/*
 * Guild application list query, minor 9 under the GuildMessageCommand base, with no payload past
 * the base header.
 */
#region Model


public class GetGuildApplysReq: GuildMessageCommand
{
    public const uint MIN_CMD = 9;
	public GetGuildApplysReq()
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
