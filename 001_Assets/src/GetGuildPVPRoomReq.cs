/// <summary>
/// Guild request with minorCmd 21 that adds two uints, page then oprType, after the base fields;
/// Read must consume them in the same order that Write emits them.
/// </summary>
public class GetGuildPVPRoomReq : GuildMessageCommand
{
	public const uint MIN_CMD = 21;

    public uint page;

    public uint oprType;

	public GetGuildPVPRoomReq() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        page = mCReadStream.ReadUInt();
        oprType = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(page);
        mCWriteStream.WriteUInt(oprType);
        
    }
}
