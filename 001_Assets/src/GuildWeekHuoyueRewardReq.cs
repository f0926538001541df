/// <summary>
/// Command with minor code 67 whose payload is one uint, rewardId, placed after the base part in
/// both directions.
/// </summary>
public class GuildWeekHuoyueRewardReq : GuildMessageCommand
{
	public const uint MIN_CMD = 67;
	public uint rewardId;
	public GuildWeekHuoyueRewardReq ()
	{
		this.minorCmd = GuildWeekHuoyueRewardReq.MIN_CMD;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.rewardId = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.rewardId);
	}
}
