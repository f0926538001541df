/// <summary>
/// Command with minor code 25 carrying two uints, rank then dualType, which Read and Write keep in
/// the same order after the base part.
/// </summary>
public class JJCDuelReq : FriendMessageCommand
{
	public const uint MIN_CMD = 25;
	public uint rank;
	public uint dualType;
	public JJCDuelReq ()
	{
		this.minorCmd = JJCDuelReq.MIN_CMD;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.rank = mCReadStream.ReadUInt ();
		this.dualType = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.rank);
		mCWriteStream.WriteUInt (this.dualType);
	}
}
