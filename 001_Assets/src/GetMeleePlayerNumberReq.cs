/// <summary>
/// WorldMessageCommand message with minorCmd 60 and no fields of its own, so it serialises only the
/// base class data.
/// </summary>
public class GetMeleePlayerNumberReq : WorldMessageCommand
{
	public const uint MIN_CMD = 60;

	public GetMeleePlayerNumberReq() 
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
