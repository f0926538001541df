/// <summary>
/// WorldMessageCommand message with minorCmd 52 that appends one uint, page, after the base class
/// data.
/// </summary>
public class GetPVPRankReq : WorldMessageCommand
{
	public const uint MIN_CMD = 52;

    public uint page;

	public GetPVPRankReq() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        page = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(page);
        
    }
}
