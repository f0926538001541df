/// <summary>
/// Serializes a PlayerInfoCommand with minorCmd 104 that wraps one MsgRoleInfo. The constructor
/// creates that object so Read can fill it in place.
/// </summary>
public class GetRoleNotify : PlayerInfoCommand
{
	public new const uint MIN_CMD = 104;
	public MsgRoleInfo roleInfo;
	public GetRoleNotify()
	{
		this.minorCmd = MIN_CMD;
		this.roleInfo = new MsgRoleInfo();
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.roleInfo.Read(mCReadStream);
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.roleInfo.Write(mCWriteStream);
	} // end of Write()
} // end of GetRoleNotify
