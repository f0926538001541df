/// <summary>
/// WorldMessageCommand message with minorCmd 10 that appends page, mapId and mapType as three uints
/// in that order. The same value 10 belongs to GetGuildApplysRes under GuildMessageCommand.
/// </summary>
public class GetMulPveRoomReq : WorldMessageCommand
{
	public const uint MIN_CMD = 10;

    public uint page;

    public uint mapId;

    public uint mapType;

	public GetMulPveRoomReq() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        page = mCReadStream.ReadUInt();
        mapId = mCReadStream.ReadUInt();
        mapType = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(page);
        mCWriteStream.WriteUInt(mapId);
        mCWriteStream.WriteUInt(mapType);
        
    }
}
