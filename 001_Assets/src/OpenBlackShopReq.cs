/// <summary>
/// Request with minor command 216 with an empty payload; only the base class fields are read or
/// written.
/// </summary>
public class OpenBlackShopReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 216u;
	
	
	public OpenBlackShopReq():base()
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
