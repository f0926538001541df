/// <summary>
/// Map command with minor code 48 that lists boxes: a uint count followed by that many MeleeBoxInfo
/// records, each with its own embedded position.
/// </summary>
public class MeleeBoxRefreshRes : MapCommand
{
	public const uint MIN_CMD = 48;

	public MeleeBoxInfo[] boxInfo;

	public MeleeBoxRefreshRes()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		uint boxInfoLen = mCReadStream.ReadUInt();
		boxInfo = new MeleeBoxInfo[(int)boxInfoLen];
		for(uint boxInfo_index = 0;boxInfo_index < boxInfoLen;++boxInfo_index)
		{
			MeleeBoxInfo boxInfoVal = new MeleeBoxInfo();
			boxInfoVal.Read( mCReadStream );
			boxInfo[(int)boxInfo_index] = boxInfoVal;
		}
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream);

		// A null boxInfo goes out as count 0, and reading that back gives an empty array rather
		// than null.
		if (null != boxInfo)
		{
			uint boxInfoLen = (uint)boxInfo.Length;
			mCWriteStream.WriteUInt( boxInfoLen );
			for(uint boxInfo_index = 0;boxInfo_index < boxInfoLen;++boxInfo_index)
			{
				boxInfo[(int)boxInfo_index].Write( mCWriteStream );
			}
		}
		else
		{
			mCWriteStream.WriteUInt( 0 );
		}
	}
}
