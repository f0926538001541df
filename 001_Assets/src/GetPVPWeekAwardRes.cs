/// <summary>
/// WorldMessageCommand message with minorCmd 55 carrying two uints, ret then getweekAward, which
/// Read and Write handle in the same order after the base data.
/// </summary>
public class GetPVPWeekAwardRes : WorldMessageCommand
{
	public const uint MIN_CMD = 55;

    public uint ret;

    public uint getweekAward;

	public GetPVPWeekAwardRes() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        ret = mCReadStream.ReadUInt();
        getweekAward = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(ret);
        mCWriteStream.WriteUInt(getweekAward);
        
    }
}
