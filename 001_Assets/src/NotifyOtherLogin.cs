/// <summary>
/// Login message with minor command 23 whose only payload, after the base fields, is the unsigned
/// leveltype value.
/// </summary>
public class NotifyOtherLogin : LoginCommand
{
	public const uint MIN_CMD = 23u;
	
	
	public uint leveltype;
	public NotifyOtherLogin():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.leveltype = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.leveltype);
	}
}
