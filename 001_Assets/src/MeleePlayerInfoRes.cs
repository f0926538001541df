/// <summary>
/// Map command with minor code 49 that carries a uint count and then that many MeleePlayerInfo
/// records after the message header.
/// </summary>
public class MeleePlayerInfoRes : MapCommand
{
	public const uint MIN_CMD = 49;

	public MeleePlayerInfo[] info;

	public MeleePlayerInfoRes()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		uint infoLen = mCReadStream.ReadUInt();
		info = new MeleePlayerInfo[(int)infoLen];
		for(uint info_index = 0;info_index < infoLen;++info_index)
		{
			MeleePlayerInfo infoVal = new MeleePlayerInfo();
			infoVal.Read( mCReadStream );
			info[(int)info_index] = infoVal;
		}
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream);

		// A null info array is written as count 0; Read always produces an array, which is empty
		// when the count is 0.
		if (null != info)
		{
			uint infoLen = (uint)info.Length;
			mCWriteStream.WriteUInt( infoLen );
			for(uint info_index = 0;info_index < infoLen;++info_index)
			{
				info[(int)info_index].Write( mCWriteStream );
			}
		}
		else
		{
			mCWriteStream.WriteUInt( 0 );
		}
	}
}
