/// <summary>
/// PlayerInfoCommand message with minorCmd 209 that adds no fields, so reading and writing cover
/// only the base class data.
/// </summary>
public class GetGuildQuestRewardReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 209;

	public GetGuildQuestRewardReq() 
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
