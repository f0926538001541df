/// <summary>
/// World-gateway login request with minor code 3. After the base class's fields it carries the
/// account and session strings, then serverId and playerId as uints, in the same order for Read and
/// Write.
/// </summary>
public class LoginWGatewayReq : WorldMessageCommand
{
	public const uint MIN_CMD = 3;

	public string account;
	public string session; //请求登录的密钥(LoginSessionRes下发的)	
	public uint serverId;//服务器ID
	public uint playerId;//角色ID

	public LoginWGatewayReq()
	{
		minorCmd = MIN_CMD;

		// Only the strings get defaults here; serverId and playerId stay 0 until set.
		account = string.Empty;
		session = string.Empty;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		account = mCReadStream.ReadString();
		session = mCReadStream.ReadString();
		serverId = mCReadStream.ReadUInt();
		playerId = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteString( account );
		mCWriteStream.WriteString( session );
		mCWriteStream.WriteUInt( serverId);
		mCWriteStream.WriteUInt( playerId);
	}
}
