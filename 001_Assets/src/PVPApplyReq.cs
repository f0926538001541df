/// <summary>
/// Friend message with minor command 65 carrying one unsigned targetId after the base class fields.
/// </summary>
public class PVPApplyReq : FriendMessageCommand
{
	public const uint MIN_CMD = 65u;
	
	
	public uint targetId;
	public PVPApplyReq():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.targetId = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.targetId);
	}
}
