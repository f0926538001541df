/// <summary>
/// Friend message with minor command 74. Its only payload after the base class fields is one uint
/// rewardCount.
/// </summary>
public class PlayerFeastInfoRes : FriendMessageCommand
{
	public const uint MIN_CMD = 74u;

	public uint rewardCount;

	public PlayerFeastInfoRes()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.rewardCount = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.rewardCount);
	}
}
