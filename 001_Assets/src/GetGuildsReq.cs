/// <summary>
/// Guild message with minorCmd 5 carrying one uint, page, after the base fields, read and written
/// in the same position.
/// </summary>
public class GetGuildsReq : GuildMessageCommand
{
	public const uint MIN_CMD = 5;

    public uint page;

	public GetGuildsReq() 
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
