/// <summary>
/// Reply with minor command 177 carrying six unsigned values: offlineTime, baseExp, timesExp,
/// refreshTime, freeTime and chargeTime. Read and Write handle them in this order after the base
/// fields, so the two methods must stay in step.
/// </summary>
public class OffLineExpInfoRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 177u;
	
	
	public uint offlineTime;
	public uint baseExp;
	public uint timesExp;
	public uint refreshTime;
	public uint freeTime;
	public uint chargeTime;
	public OffLineExpInfoRes():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.offlineTime = mCReadStream.ReadUInt();
		this.baseExp = mCReadStream.ReadUInt();
		this.timesExp = mCReadStream.ReadUInt();
		this.refreshTime = mCReadStream.ReadUInt();
		this.freeTime = mCReadStream.ReadUInt();
		this.chargeTime = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.offlineTime);
		mCWriteStream.WriteUInt(this.baseExp);
		mCWriteStream.WriteUInt(this.timesExp);
		mCWriteStream.WriteUInt(this.refreshTime);
		mCWriteStream.WriteUInt(this.freeTime);
		mCWriteStream.WriteUInt(this.chargeTime);
	}
}
