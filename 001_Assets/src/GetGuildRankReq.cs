/// <summary>
/// Guild message with minorCmd 17 that appends one uint, page, after the base fields; Read and
/// Write handle it symmetrically.
/// </summary>
public class GetGuildRankReq : GuildMessageCommand
{
	public const uint MIN_CMD = 17;

    public uint page;

	public GetGuildRankReq() 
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
