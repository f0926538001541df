/// <summary>
/// 主动选择一个生活技能
/// cli->ser
/// SelectLifeSkillReq
/// </summary>
public class SelectLifeSkillReq : PlayerInfoCommand
{

	/// <summary>
	/// Request 235 and reply 236 in the PlayerInfoCommand group.
	/// </summary>
	public const uint MIN_CMD = 235;
	public uint skillType;   //生活技能类型

	public SelectLifeSkillReq()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// skillType is the only payload, one uint after the base fields.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.skillType = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.skillType);
	}
}
/// <summary>
/// 主动选择一个生活技能回包
/// ser->cli
/// SelectLifeSkillRes
/// </summary>
public class SelectLifeSkillRes : PlayerInfoCommand
{

	public const uint MIN_CMD = 236;
	public uint ret;		//0成功，1超过规定次数

	public SelectLifeSkillRes()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// The reply mirrors the request's shape: the base fields, then a single uint ret.
	/// </summary>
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
