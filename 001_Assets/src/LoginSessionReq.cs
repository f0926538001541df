/// <summary>
/// SDK-based login request with minor code 4. After the message header it carries openid, openkey,
/// sdkType, mac, model, vistor and platfrom, then an embedded sdkData record, in one fixed order
/// shared by Read and Write.
/// </summary>
public class LoginSessionReq : LoginCommand
{
	public const uint MIN_CMD = 4;

	public string openid;///<渠道id
	public string openkey;///<SDK生成密钥
	public uint sdkType;///<sdk类型
	public string mac;//mac地址
	public string model;//设备类型
	/// <summary>
	/// vistor defaults to 0 and is sent as a uint between model and platfrom.
	/// </summary>
	public uint vistor = 0;
	public string platfrom;//平台:ios,android
	public sdkData data;

	public LoginSessionReq()
	{
		minorCmd = MIN_CMD;

		openid = string.Empty;
		openkey = string.Empty;
		sdkType = 0;
		mac = string.Empty;
		model = string.Empty;
		platfrom = string.Empty;
		// data is created up front because Read fills it in place instead of allocating a new
		// record.
		data = new sdkData();
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		openid = mCReadStream.ReadString();
		openkey = mCReadStream.ReadString();
		sdkType = mCReadStream.ReadUInt();
		mac = mCReadStream.ReadString();
		model = mCReadStream.ReadString();
		vistor = mCReadStream.ReadUInt();
		platfrom = mCReadStream.ReadString();
		data.Read( mCReadStream );
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteString( openid );
		mCWriteStream.WriteString( openkey );
		mCWriteStream.WriteUInt( sdkType );
		mCWriteStream.WriteString( mac );
		mCWriteStream.WriteString( model );
		mCWriteStream.WriteUInt(vistor);
		mCWriteStream.WriteString( platfrom );
		data.Write( mCWriteStream );
	}
}
