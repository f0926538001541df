/// <summary>
/// WorldMessageCommand message with minorCmd 56 and no fields of its own beyond the base class
/// data.
/// </summary>
public class GetPVPRankAwardReq : WorldMessageCommand
{
	public const uint MIN_CMD = 56;

	public GetPVPRankAwardReq() 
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
