/// <summary>
/// Login-group command with minor code 1 whose body is two strings, account then session, after the
/// message header; both start empty rather than null.
/// </summary>
public class LoginAccount : LoginCommand
{
	public const uint MIN_CMD = 1;

	public string account;
	public string session; //登陆服下发给客户端的认证字符串

	public LoginAccount()
	{
		minorCmd = MIN_CMD;

		account = string.Empty;
		session = string.Empty;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		account = mCReadStream.ReadString();
		session = mCReadStream.ReadString();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteString( account );
		mCWriteStream.WriteString( session );
	}
}
