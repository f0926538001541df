/// <summary>
/// Command with minor code 68 whose only payload is the uint ret, written and read after the base
/// part.
/// </summary>
public class GuildWeekHuoyueRewardRes : GuildMessageCommand
{
	public const uint MIN_CMD = 68;
	public uint ret;
	public GuildWeekHuoyueRewardRes ()
	{
		this.minorCmd = GuildWeekHuoyueRewardRes.MIN_CMD;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.ret = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.ret);
	}
}
