/// <summary>
/// Guild message with minorCmd 69 and no fields of its own; Read and Write only pass through to the
/// base class.
/// </summary>
public class GetGuildFirtKillReq : GuildMessageCommand
{
	public const uint MIN_CMD = 69;

	public GetGuildFirtKillReq() 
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
