#region Model


/// <summary>
///领取宝箱
/// </summary>
public class GetChapterRewardReq: PVEDungeosCommand
{
    /// <summary>
    /// Minor id 32 under the PVEDungeosCommand base, not the friend or player-info ones.
    /// </summary>
    public const uint MIN_CMD = 32;
	public GetChapterRewardReq()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///宝箱索引
	///</summary>
	public uint index;

	///<summary>
	///奖励索引
	///</summary>
	public uint reward;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        // index is decoded before reward, and Write emits them in the same order, so the two uint
        // fields never swap.
        index = mCReadStream.ReadUInt();
        reward = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(index);
        mCWriteStream.WriteUInt(reward);
    }
}
#endregion
