/// <summary>
/// PVP match reply with minor code 44 that gives the client a fight server endpoint. It carries ip
/// and port, a session string, the fight's ulong fightUID, then ret, serverId and matchType. Read
/// and Write share this order, and fightUID is the only ulong field.
/// </summary>
public class MatchPVPFightRes : WorldMessageCommand
{
	public const uint MIN_CMD = 44;

	public string ip;
	public uint port;
	public string session;
	public ulong fightUID; //战斗服务器给他自己分配的ID
	public uint ret;
	public uint serverId;//返回的战斗服务器的ID
	public uint matchType;

	public MatchPVPFightRes()
	{
		minorCmd = MIN_CMD;
		// Only the strings get defaults; the numeric fields stay 0 until they are read or set.
		ip = string.Empty;
		session = string.Empty;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		ip = mCReadStream.ReadString();
		port = mCReadStream.ReadUInt();
		session = mCReadStream.ReadString();
		fightUID = mCReadStream.ReadULong();
		ret = mCReadStream.ReadUInt();
		serverId = mCReadStream.ReadUInt();
		matchType = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteString( ip );
		mCWriteStream.WriteUInt( port );
		mCWriteStream.WriteString( session );
		mCWriteStream.WriteULong( fightUID );
		mCWriteStream.WriteUInt( ret );
		mCWriteStream.WriteUInt( serverId);
		mCWriteStream.WriteUInt( matchType );
	}
}
