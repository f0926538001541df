/// <summary>
/// 注册账号
/// cli->lgs
/// RegistAccountReq
/// </summary>
public class RegistAccountReq : LoginCommand
{

	/// <summary>
	/// RegistAccountRes uses the next number, 2, within the LoginCommand group.
	/// </summary>
	public const uint MIN_CMD = 1;
	public string account;
	public string passwd;
	public string model;
	public uint sdkType;
	public string mac;
    public string platfrom;

	/// <summary>
	/// Every string field starts empty so none is null before Read or assignment; sdkType stays 0.
	/// </summary>
	public RegistAccountReq()
	{
		minorCmd = MIN_CMD;
		account = string.Empty;
		passwd = string.Empty;
		model = string.Empty;
        platfrom = string.Empty;
		mac = string.Empty;
	}

	/// <summary>
	/// Read and Write follow one fixed order: account, passwd, model, sdkType, mac, platfrom. A
	/// field that is added or moved must change in both methods, or every later field is read from
	/// the wrong bytes.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.account = mCReadStream.ReadString();
		this.passwd = mCReadStream.ReadString();
		this.model = mCReadStream.ReadString();
		this.sdkType = mCReadStream.ReadUInt();
		this.mac = mCReadStream.ReadString();
		this.platfrom = mCReadStream.ReadString();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteString(this.account);
		mCWriteStream.WriteString(this.passwd);
		mCWriteStream.WriteString(this.model);
		mCWriteStream.WriteUInt(this.sdkType);
		mCWriteStream.WriteString(this.mac);
		mCWriteStream.WriteString(this.platfrom);
	}
}
/// <summary>
/// 注册回应
/// lgs->cli
/// RegistAccountRes
/// </summary>
public class RegistAccountRes : LoginCommand
{

	/// <summary>
	/// ret is the only payload after the base fields.
	/// </summary>
	public const uint MIN_CMD = 2;
	public uint ret;
	//注册成功（注册失败，册账号已被占用）

	public RegistAccountRes()
	{
		minorCmd = MIN_CMD;
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	}
}
