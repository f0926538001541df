/// <summary>
/// WorldMessageCommand message with minorCmd 58 that adds no fields, so only the base class data is
/// read or written.
/// </summary>
public class GetPVPFirstWinAwardReq : WorldMessageCommand
{
	public const uint MIN_CMD = 58;

	public GetPVPFirstWinAwardReq() 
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
