/// <summary>
/// Command with minor code 40 in the PVEDungeosCommand family whose only payload is the uint ret
/// after the base part.
/// </summary>
public class InvitationSingleMulDungeonRes : PVEDungeosCommand
{
	public const uint MIN_CMD = 40;
	public uint ret;
	public InvitationSingleMulDungeonRes ()
	{
		this.minorCmd = InvitationSingleMulDungeonRes.MIN_CMD;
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
