/// <summary>
/// FriendMessageCommand message with minorCmd 61 that adds one uint, page, after the base fields in
/// both Read and Write.
/// </summary>
public class GetPartnerRankReq : FriendMessageCommand
{
	public const uint MIN_CMD = 61;

    public uint page;

	public GetPartnerRankReq() 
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
