/// <summary>
/// World command with minor code 48 that carries one uint, matchType, after the base class's fields
/// in both Read and Write.
/// </summary>
public class MatchPVPFightGiveUpReq : WorldMessageCommand
{
	public const uint MIN_CMD = 48;

	public uint matchType;

	public MatchPVPFightGiveUpReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		matchType = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUInt( matchType );
	}
}
