/// <summary>
/// Request with minor command 76 carrying one unsigned id, written and read after the base class
/// fields.
/// </summary>
public class OpenRunicReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 76u;
	
	
	public uint id;
	public OpenRunicReq():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
	}
}
