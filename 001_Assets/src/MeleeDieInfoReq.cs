/// <summary>
/// Map command with minor code 51 that carries two ulong fight ids, dieFightUID then atkFightUID;
/// swapping them on only one side would silently exchange the two.
/// </summary>
public class MeleeDieInfoReq : MapCommand
{
	public const uint MIN_CMD = 51;

	public ulong dieFightUID;
	public ulong atkFightUID;

	public MeleeDieInfoReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		dieFightUID = mCReadStream.ReadULong();
		atkFightUID = mCReadStream.ReadULong();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteULong( dieFightUID );
		mCWriteStream.WriteULong( atkFightUID );
	}
}
