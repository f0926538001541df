/// <summary>
/// Command with minor code 37 whose only payload is the uint ret, following the base part.
/// </summary>
public class InvitationMulPveRes : WorldMessageCommand
{
	public const uint MIN_CMD = 37;
	public uint ret;
	public InvitationMulPveRes ()
	{
		this.minorCmd = InvitationMulPveRes.MIN_CMD;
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
