/// <summary>
/// PlayerInfoCommand message with minorCmd 96 that adds one uint, cardType, after the base class
/// data in both directions.
/// </summary>
public class GetMonthCardRewardReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 96;

    public uint cardType;

	public GetMonthCardRewardReq() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        cardType = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(cardType);
        
    }
}
