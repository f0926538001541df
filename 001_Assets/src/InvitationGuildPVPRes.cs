/// <summary>
/// Command with minor code 32 whose only payload is the uint ret, placed after the base part.
/// </summary>
public class InvitationGuildPVPRes : GuildMessageCommand
{
	public const uint MIN_CMD = 32;
	public uint ret;
	public InvitationGuildPVPRes ()
	{
		this.minorCmd = InvitationGuildPVPRes.MIN_CMD;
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
