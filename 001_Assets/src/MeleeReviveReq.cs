/// <summary>
/// Map command with minor code 53 whose body is the single ulong fightUID, read and written after
/// the message header.
/// </summary>
public class MeleeReviveReq : MapCommand
{
	public const uint MIN_CMD = 53;

	public ulong fightUID;

	public MeleeReviveReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		fightUID = mCReadStream.ReadULong();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteULong( fightUID );
	}
}
