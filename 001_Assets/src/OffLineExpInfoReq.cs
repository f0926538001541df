/// <summary>
/// Request with minor command 176 that has no payload of its own beyond the base class fields.
/// </summary>
public class OffLineExpInfoReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 176u;
	
	
	public OffLineExpInfoReq():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}
}
