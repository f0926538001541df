/// <summary>
/// Friend message with minor command 66 laid out as a 64-bit pkUid, a nested JJCPlayerFightInfo and
/// ret. The nested record is created in the constructor and filled in place by Read.
/// </summary>
public class PVPApplyNotify : FriendMessageCommand
{
	public const uint MIN_CMD = 66u;
	
	
	public ulong pkUid;
	public JJCPlayerFightInfo targetPlayer;
	public uint ret;
	public PVPApplyNotify():base()
	{
		this.minorCmd = MIN_CMD;
		this.targetPlayer = new JJCPlayerFightInfo();
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.pkUid = mCReadStream.ReadULong();
		this.targetPlayer.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteULong(this.pkUid);
		this.targetPlayer.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	}
}
