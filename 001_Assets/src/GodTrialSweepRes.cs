/// <summary>
/// Serializes the PVEDungeosCommand with minorCmd 92: ret, then three counted arrays in the order
/// buff (uints), loot (DropItem) and shopId (uints), and finally layer, subId and turnId. Each
/// array is written as a uint count followed by its items, with DropItem entries handled through
/// their own Write and Read. The three trailing uints therefore sit after a variable-length block
/// and can be read only once every array is consumed. Write sends any null array as a count of 0.
/// For example, ret 0, no buffs, one loot item and a null shopId give 0, 0, 1, the item, 0, then
/// the three uints.
/// </summary>
public class GodTrialSweepRes : PVEDungeosCommand
{
	public new const uint MIN_CMD = 92;
	public uint ret;
	public uint[] buff;
	public DropItem[] loot;
	public uint[] shopId;
	public uint layer;
	public uint subId;
	public uint turnId;
	public GodTrialSweepRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		uint buffLength = mCReadStream.ReadUInt();
		this.buff = new uint[buffLength];
		for(int index = 0; index < buffLength; index++)
		{
			this.buff[index] = mCReadStream.ReadUInt();
		}
		uint lootLength = mCReadStream.ReadUInt();
		this.loot = new DropItem[lootLength];
		for(int index = 0; index < lootLength; index++)
		{
			DropItem lootTemp = new DropItem();
			lootTemp.Read(mCReadStream);
			this.loot[index] = lootTemp;
		}
		uint shopIdLength = mCReadStream.ReadUInt();
		this.shopId = new uint[shopIdLength];
		for(int index = 0; index < shopIdLength; index++)
		{
			this.shopId[index] = mCReadStream.ReadUInt();
		}
		this.layer = mCReadStream.ReadUInt();
		this.subId = mCReadStream.ReadUInt();
		this.turnId = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		if(this.buff != null)
		{
			uint buffLength = (uint)this.buff.Length;
			mCWriteStream.WriteUInt(buffLength);
			for(int index = 0; index < buffLength; index++)
			{
				mCWriteStream.WriteUInt(this.buff[index]);
			}
		} // end of if
		else
		{
			mCWriteStream.WriteUInt(0);
		} // end of else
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
		if(this.shopId != null)
		{
			uint shopIdLength = (uint)this.shopId.Length;
			mCWriteStream.WriteUInt(shopIdLength);
			for(int index = 0; index < shopIdLength; index++)
			{
				mCWriteStream.WriteUInt(this.shopId[index]);
			}
		} // end of if
		else
		{
			mCWriteStream.WriteUInt(0);
		} // end of else
		mCWriteStream.WriteUInt(this.layer);
		mCWriteStream.WriteUInt(this.subId);
		mCWriteStream.WriteUInt(this.turnId);
	} // end of Write()
} // end of GodTrialSweepRes
