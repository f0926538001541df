/// <summary>
/// World command with minor code 43 that carries PVPType and then dungeonId as uints after the base
/// class's fields; Read and Write must keep that order.
/// </summary>
public class MatchPVPFightReq : WorldMessageCommand
{
	public const uint MIN_CMD = 43;
	public uint PVPType;
	public uint dungeonId;

	public MatchPVPFightReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		PVPType = mCReadStream.ReadUInt();
		dungeonId = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUInt( PVPType );
		mCWriteStream.WriteUInt( dungeonId );
	}
}
