/// <summary>
/// PlayerInfoCommand message with minorCmd 6 that adds a single uint, page, after the base class
/// data.
/// </summary>
public class GetMailListReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 6;

    public uint page;

	public GetMailListReq() 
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
