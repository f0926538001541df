/// <summary>
/// PlayerInfoCommand message with minorCmd 97 carrying ret then cardType as two uints; changing
/// their order in only Read or only Write would swap the values.
/// </summary>
public class GetMonthCardRewardRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 97;

    public uint ret;

    public uint cardType;

	public GetMonthCardRewardRes() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        ret = mCReadStream.ReadUInt();
        cardType = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(ret);
        mCWriteStream.WriteUInt(cardType);
        
    }
}
