/// <summary>
/// Message with minor command 1 that carries one unsigned count, written after the base class
/// fields, with Read mirroring Write.
/// </summary>
public class NewMailNotify : PlayerInfoCommand
{
	public const uint MIN_CMD = 1u;
	
	
	public uint count;
	public NewMailNotify():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.count = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.count);
	}
}
