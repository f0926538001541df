/// <summary>
/// Root of every message and payload record: each subclass reads and writes its own fields after
/// its base's.
/// </summary>
public class BaseMsg
{
	public virtual void Read(CReadStream mCReadStream)
	{
	}

	public virtual void Write(CWriteStream mCWriteStream)
	{
	}
}
