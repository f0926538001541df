/// <summary>
/// PlayerInfoCommand message with minorCmd 205 that has no fields beyond those handled by the base
/// class.
/// </summary>
public class GetMonsterInvadeRankReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 205;

	public GetMonsterInvadeRankReq() 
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
