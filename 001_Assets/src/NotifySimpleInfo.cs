/// <summary>
/// Message with minor command 53 carrying three DropItem records. They are allocated in the
/// constructor so Read fills them in place, and both methods process value1, value2 and value3 in
/// that order.
/// </summary>
public class NotifySimpleInfo : PlayerInfoCommand
{
	public const uint MIN_CMD = 53u;
	
	
	public DropItem value1;
	public DropItem value2;
	public DropItem value3;
	public NotifySimpleInfo():base()
	{
		this.minorCmd = MIN_CMD;
		this.value1 = new DropItem();
		this.value2 = new DropItem();
		this.value3 = new DropItem();
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.value1.Read(mCReadStream);
		this.value2.Read(mCReadStream);
		this.value3.Read(mCReadStream);
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.value1.Write(mCWriteStream);
		this.value2.Write(mCWriteStream);
		this.value3.Write(mCWriteStream);
	}
}
