/// <summary>
/// FriendMessageCommand message with minorCmd 41 that adds one uint, page, after the base fields in
/// both Read and Write.
/// </summary>
public class GetLevelRankReq : FriendMessageCommand
{
	public const uint MIN_CMD = 41;

    public uint page;

	public GetLevelRankReq() 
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
