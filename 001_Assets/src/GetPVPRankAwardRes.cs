/// <summary>
/// WorldMessageCommand message with minorCmd 57 that appends one uint, ret, after the base fields
/// in both Read and Write.
/// </summary>
public class GetPVPRankAwardRes : WorldMessageCommand
{
	public const uint MIN_CMD = 57;

    public uint ret;

	public GetPVPRankAwardRes() 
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
