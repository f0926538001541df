/// <summary>
/// Message with minor command 250 whose only payload after the base fields is the unsigned
/// partnerPos value.
/// </summary>
public class OpenPartnersPosNotify : PlayerInfoCommand
{
	public const uint MIN_CMD = 250u;
	
	
	public uint partnerPos;
	public OpenPartnersPosNotify():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.partnerPos = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.partnerPos);
	}
}
