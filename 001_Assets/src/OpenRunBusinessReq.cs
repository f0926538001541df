/// <summary>
/// Request with minor command 37 whose payload is empty beyond the base class fields.
/// </summary>
public class OpenRunBusinessReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 37u;
	
	
	public OpenRunBusinessReq():base()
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
