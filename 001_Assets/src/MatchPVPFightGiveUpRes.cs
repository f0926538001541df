/// <summary>
/// World command with minor code 49 whose only body field is the uint ret, read and written after
/// the base class's fields.
/// </summary>
public class MatchPVPFightGiveUpRes : WorldMessageCommand
{
	public const uint MIN_CMD = 49;

	public uint ret;

	public MatchPVPFightGiveUpRes()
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
