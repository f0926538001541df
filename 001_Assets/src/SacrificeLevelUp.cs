/// <summary>
/// 祭坛升级
/// cli->ser
/// SacrificeLevelUpReq
/// </summary>
public class SacrificeLevelUpReq : PlayerInfoCommand
{

	/// <summary>
	/// The request carries no fields of its own; Read and Write only pass through to the base
	/// class.
	/// </summary>
	public const uint MIN_CMD = 246;

	public SacrificeLevelUpReq()
	{
		minorCmd = MIN_CMD;
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}
}

/// <summary>
/// 祭坛升级回包
/// ser->cli
/// SacrificeLevelUpRes
/// </summary>
public class SacrificeLevelUpRes : PlayerInfoCommand
{

	/// <summary>
	/// The reply at 247 carries one uint ret after the base fields. Numbers 244 through 247 are
	/// taken by the altar info and level-up pairs.
	/// </summary>
	public const uint MIN_CMD = 247;
	public uint ret;

	public SacrificeLevelUpRes()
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
