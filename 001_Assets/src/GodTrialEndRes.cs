/// <summary>
/// Serializes the PVEDungeosCommand with minorCmd 86: six uints (layer, subId, turnId, ret, endType
/// and rewardType), then a DropItem array, then shopId and buff. The array is written as a uint
/// count followed by each DropItem's own serialized form. Read creates one new DropItem per counted
/// slot before it reads shopId, so the two trailing uints are reached only after all the loot has
/// been consumed. A null loot array is sent as a count of 0 and therefore comes back as an empty
/// array.
/// </summary>
public class GodTrialEndRes : PVEDungeosCommand
{
	public new const uint MIN_CMD = 86;
	public uint layer;
	public uint subId;
	public uint turnId;
	public uint ret;
	public uint endType;
	public uint rewardType;
	public DropItem[] loot;
	public uint shopId;
	public uint buff;
	public GodTrialEndRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.layer = mCReadStream.ReadUInt();
		this.subId = mCReadStream.ReadUInt();
		this.turnId = mCReadStream.ReadUInt();
		this.ret = mCReadStream.ReadUInt();
		this.endType = mCReadStream.ReadUInt();
		this.rewardType = mCReadStream.ReadUInt();
		uint lootLength = mCReadStream.ReadUInt();
		this.loot = new DropItem[lootLength];
		for(int index = 0; index < lootLength; index++)
		{
			DropItem lootTemp = new DropItem();
			lootTemp.Read(mCReadStream);
			this.loot[index] = lootTemp;
		}
		this.shopId = mCReadStream.ReadUInt();
		this.buff = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.layer);
		mCWriteStream.WriteUInt(this.subId);
		mCWriteStream.WriteUInt(this.turnId);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.endType);
		mCWriteStream.WriteUInt(this.rewardType);
		if(this.loot != null)
		{
			uint lootLength = (uint)this.loot.Length;
			mCWriteStream.WriteUInt(lootLength);
			for(int index = 0; index < lootLength; index++)
			{
				this.loot[index].Write(mCWriteStream);
			}
		} // end of if
		else
		{
			mCWriteStream.WriteUInt(0);
		} // end of else
		mCWriteStream.WriteUInt(this.shopId);
		mCWriteStream.WriteUInt(this.buff);
	} // end of Write()
} // end of GodTrialEndRes
