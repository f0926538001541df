/// <summary>
/// 重置被动技能点请求，暂时用HP道具代替
/// cli->ser
/// ResetPassiveSkillReq
/// </summary>
public class ResetPassiveSkillReq : PlayerInfoCommand
{

	/// <summary>
	/// The request and reply sit at 248 and 249 in the PlayerInfoCommand group.
	/// </summary>
	public const uint MIN_CMD = 248;
	public uint isfree;   //1是免费重置，2是使用黄金

	public ResetPassiveSkillReq()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// Only isfree follows the base fields, as one uint, in both Read and Write.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.isfree = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.isfree);
	}
}

/// <summary>
/// 回包代码 ret
/// 0 OK
/// 1 没有HP道具
/// ser->cli
/// ResetPassiveSkillRes
/// </summary>
public class ResetPassiveSkillRes : PlayerInfoCommand
{

	public const uint MIN_CMD = 249;
	public uint ret;

	public ResetPassiveSkillRes()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// ret is a single uint after the base fields; the class summary lists its codes.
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
