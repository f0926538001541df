/// <summary>
/// PlayerInfoCommand message with minorCmd 22 that adds no fields, so it reads and writes only the
/// base class data.
/// </summary>
public class GetPartnerTeamReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 22;

	public GetPartnerTeamReq() 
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
