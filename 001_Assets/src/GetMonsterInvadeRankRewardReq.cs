/// <summary>
/// PlayerInfoCommand message with minorCmd 207 that adds no fields, so Read and Write only delegate
/// to the base class.
/// </summary>
public class GetMonsterInvadeRankRewardReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 207;

	public GetMonsterInvadeRankRewardReq() 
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
