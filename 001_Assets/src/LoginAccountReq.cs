/// <summary>
/// Login request with minor code 3 that writes five strings and one uint after the message header,
/// in the order account, passwd, mac, model, sdkType, platfrom.
/// </summary>
public class LoginAccountReq : LoginCommand
{
	public const uint MIN_CMD = 3;

	public string account;
	public string passwd;
	public string mac;//mac地址
	public string model;//设备类型
	public uint sdkType;//渠道
	public string platfrom;//平台:ios,android

	public LoginAccountReq()
	{
		minorCmd = MIN_CMD;

		// Every string field starts empty rather than null, and sdkType keeps its default of 0
		// until it is set.
		account = string.Empty;
		passwd = string.Empty;
		mac = string.Empty;
		model = string.Empty;
		platfrom = string.Empty;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		account = mCReadStream.ReadString();
		passwd = mCReadStream.ReadString();
		mac = mCReadStream.ReadString();
		model = mCReadStream.ReadString();
		sdkType = mCReadStream.ReadUInt();
		platfrom = mCReadStream.ReadString();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteString( account );
		mCWriteStream.WriteString( passwd );
		mCWriteStream.WriteString( mac );
		mCWriteStream.WriteString( model );
		// sdkType is the only non-string field, and it sits between model and platfrom in both
		// Read and Write.
		mCWriteStream.WriteUInt(sdkType);
		mCWriteStream.WriteString( platfrom );
	}
}
