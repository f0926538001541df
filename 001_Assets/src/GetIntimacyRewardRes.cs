/// <summary>
/// FriendMessageCommand message with minorCmd 45 that carries rewardId then ret, two uints whose
/// order in Read must match their order in Write.
/// </summary>
public class GetIntimacyRewardRes : FriendMessageCommand
{
	public const uint MIN_CMD = 45;

    public uint rewardId;

    public uint ret;

	public GetIntimacyRewardRes() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        rewardId = mCReadStream.ReadUInt();
        ret = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(rewardId);
        mCWriteStream.WriteUInt(ret);
        
    }
}
