/// <summary>
/// 原地复活
/// cli->ser
/// ResurrectionReq
/// </summary>
public class ResurrectionReq : FightCommand
{

	/// <summary>
	/// Request 11 and reply 12 belong to the FightCommand group.
	/// </summary>
	public const uint MIN_CMD = 11;
	public uint count;   		//此次为原地复活的第几次操作

	public ResurrectionReq()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// count is read and written as one uint right after the base fields, so the receiver learns
	/// which repeat of the revive this is.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.count = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.count);
	}
}

/// <summary>
/// 原地复活回包
/// ser->cli
/// ResurrectionRes
/// </summary>
public class ResurrectionRes : FightCommand
{

	public const uint MIN_CMD = 12;
	public uint ret;		//返回码 0成功 1 金币不足

	public ResurrectionRes()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// The reply holds nothing beyond the base fields and ret.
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
