/// <summary>
/// session超时*
/// lgs->cli
/// SessionOverSync
/// </summary>
public class SessionOverSync : LoginCommand
{

	/// <summary>
	/// Minor command 16 in the LoginCommand group.
	/// </summary>
	public const uint MIN_CMD = 16;

	public SessionOverSync()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// Carries nothing beyond the base fields in either direction.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}
}
