/// <summary>
/// Message with minor command 57 carrying six unsigned values: three for Partner, then three for
/// Fate. Each group is ordered next free time, next protect, last counts. Read and Write walk the
/// same fixed sequence after the base fields, so reordering a line in one method without the other
/// shifts every later value.
/// </summary>
public class NotifyChestInfo : PlayerInfoCommand
{
	public const uint MIN_CMD = 57u;
	
	
	public uint PartnerNextFreeTime;
	public uint PartnerNextProtect;
	public uint PartnerLastCounts;
	public uint FateNextFreeTime;
	public uint FateNextProtect;
	public uint FateLastCounts;
	public NotifyChestInfo():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.PartnerNextFreeTime = mCReadStream.ReadUInt();
		this.PartnerNextProtect = mCReadStream.ReadUInt();
		this.PartnerLastCounts = mCReadStream.ReadUInt();
		this.FateNextFreeTime = mCReadStream.ReadUInt();
		this.FateNextProtect = mCReadStream.ReadUInt();
		this.FateLastCounts = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.PartnerNextFreeTime);
		mCWriteStream.WriteUInt(this.PartnerNextProtect);
		mCWriteStream.WriteUInt(this.PartnerLastCounts);
		mCWriteStream.WriteUInt(this.FateNextFreeTime);
		mCWriteStream.WriteUInt(this.FateNextProtect);
		mCWriteStream.WriteUInt(this.FateLastCounts);
	}
}
