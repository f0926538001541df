using System.Collections.Generic;

/// <summary>
/// Result of ending a job-title dungeon. It holds endType, jobTitleId, then a count-prefixed reward
/// list, in that order on both sides.
/// </summary>
public class EndJobTitleDungeonRes : MapCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 35;

	/// <summary>
	/// 1正常打完，0未打完
	/// </summary>
    public uint endType;

	public uint jobTitleId;

    private List<DropItem> mrewards;

    /// <summary>
    /// 掉落信息
    /// </summary>
    public List<DropItem> rewards
    {
        // Never returns null. An empty list is made on first access.
        get
        {
            if (this.mrewards == null)
            {
                this.mrewards = new List<DropItem>();
            }
            return this.mrewards;
        }
        set { this.mrewards = value; }
    }

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EndJobTitleDungeonRes()
	{
		this.minorCmd = MIN_CMD;
	}

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.endType = mCReadStream.ReadUInt();
        this.jobTitleId = mCReadStream.ReadUInt();
        uint rewardsCount = mCReadStream.ReadUInt();
        // Replaces any earlier list, so a reused instance holds only the rewards from the last
        // read.
        this.mrewards = new List<DropItem>();
        for (int i = 0; i < rewardsCount; i++)
        {
            DropItem rewardsItem = new DropItem();
            rewardsItem.Read(mCReadStream);
            this.rewards.Add(rewardsItem);
        }
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.endType);
        mCWriteStream.WriteUInt(this.jobTitleId);
        // With 2 rewards, the body after jobTitleId is the count 2 followed by each reward's own
        // fields.
        uint rewardsCount = (uint)this.rewards.Count;
        mCWriteStream.WriteUInt(rewardsCount);
        for (int i = 0; i < rewardsCount; i++)
        {
            this.rewards[i].Write(mCWriteStream);
        }
	}

	
}
