/// <summary>
/// Map command with minor code 52 that carries two uints, boxType then time, after the message
/// header, in the same order for Read and Write.
/// </summary>
public class MeleeBoxRefreshPromptNotify : MapCommand
{
	public const uint MIN_CMD = 52;

	public uint boxType;
	public uint time;

	public MeleeBoxRefreshPromptNotify()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		boxType = mCReadStream.ReadUInt();
		time = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUInt( boxType );
		mCWriteStream.WriteUInt( time );
	}
}
