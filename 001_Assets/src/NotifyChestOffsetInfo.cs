/// <summary>
/// Message with minor command 58 holding four unsigned costs: Partner once and ten, then Fate once
/// and ten. Both methods process the base fields first and then these four in the same fixed order.
/// </summary>
public class NotifyChestOffsetInfo : PlayerInfoCommand
{
	public const uint MIN_CMD = 58u;
	
	
	public uint PartnerOnceCost;
	public uint PartnerTenCost;
	public uint FateOnceCost;
	public uint FateTenCost;
	public NotifyChestOffsetInfo():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.PartnerOnceCost = mCReadStream.ReadUInt();
		this.PartnerTenCost = mCReadStream.ReadUInt();
		this.FateOnceCost = mCReadStream.ReadUInt();
		this.FateTenCost = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.PartnerOnceCost);
		mCWriteStream.WriteUInt(this.PartnerTenCost);
		mCWriteStream.WriteUInt(this.FateOnceCost);
		mCWriteStream.WriteUInt(this.FateTenCost);
	}
}
