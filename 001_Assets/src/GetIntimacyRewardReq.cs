/// <summary>
/// FriendMessageCommand message with minorCmd 44 that adds a single uint, rewardId, written and
/// read directly after the base class data.
/// </summary>
public class GetIntimacyRewardReq : FriendMessageCommand
{
	public const uint MIN_CMD = 44;

    public uint rewardId;

	public GetIntimacyRewardReq() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        rewardId = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(rewardId);
        
    }
}
