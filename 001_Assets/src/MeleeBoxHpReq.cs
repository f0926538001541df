/// <summary>
/// Map command with minor code 50 that carries a uint box index and then a ulong fightUID after the
/// message header.
/// </summary>
public class MeleeBoxHpReq : MapCommand
{
	public const uint MIN_CMD = 50;

	//请求箱子属性
	public uint index;
	public ulong fightUID;

	public MeleeBoxHpReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		index = mCReadStream.ReadUInt();
		fightUID = mCReadStream.ReadULong();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUInt( index );
		mCWriteStream.WriteULong( fightUID );
	}
}
