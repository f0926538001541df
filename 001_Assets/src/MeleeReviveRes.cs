/// <summary>
/// Map command with minor code 54 whose body is the single uint ret, after the message header.
/// </summary>
public class MeleeReviveRes : MapCommand
{
	public const uint MIN_CMD = 54;

	public uint ret;

	public MeleeReviveRes()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		ret = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUInt( ret );
	}
}
