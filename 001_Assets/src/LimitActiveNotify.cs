/// <summary>
/// Pushes a batch of limited-time activities after the base class's fields. The body is a uint
/// count followed by that many LimitActiveInfo records, and each record parses its own nested
/// lists.
/// </summary>
public class LimitActiveNotify : PlayerInfoCommand
{
	public const uint MIN_CMD = 260;

	public LimitActiveInfo[] LimitActive;

	public LimitActiveNotify()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);
		// Read always allocates a new array of this size, so an earlier LimitActive array is
		// replaced.
		uint LimitActiveLen=mCReadStream.ReadUInt();
		LimitActive = new LimitActiveInfo[LimitActiveLen];
		for (int i=0; i<(int)LimitActiveLen; i++)
		{
			LimitActiveInfo LimitActiveVal = new LimitActiveInfo();
			LimitActiveVal.Read( mCReadStream );
			LimitActive[i] = LimitActiveVal;
		}
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );
		// Null is encoded as count 0, the same as an empty array.
		if (null != LimitActive)
		{
			uint LimitActiveLen = (uint)(LimitActive.Length);
			mCWriteStream.WriteUInt( LimitActiveLen);
			for (int i=0; i<(int)LimitActiveLen; i++)
			{
				LimitActive[i].Write( mCWriteStream );
			}
		}
		else
		{
			mCWriteStream.WriteUInt( 0 );
		}
	}
}
