/// <summary>
/// Command with minor code 30 carrying two uints, ret then value, written and read in that order
/// after the base part.
/// </summary>
public class JJCDayRewardRes : FriendMessageCommand
{
	public const uint MIN_CMD = 30;
	public uint ret;
	public uint value;
	public JJCDayRewardRes ()
	{
		this.minorCmd = JJCDayRewardRes.MIN_CMD;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.ret = mCReadStream.ReadUInt ();
		this.value = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.ret);
		mCWriteStream.WriteUInt (this.value);
	}
}
