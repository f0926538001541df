/// <summary>
/// WorldMessageCommand message with minorCmd 59 whose only added field, ret, is a uint following
/// the base class data.
/// </summary>
public class GetPVPFirstWinAwardRes : WorldMessageCommand
{
	public const uint MIN_CMD = 59;

    public uint ret;

	public GetPVPFirstWinAwardRes() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        ret = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(ret);
        
    }
}
