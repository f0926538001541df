/// <summary>
/// Reply with minor command 217: refCount and ret, then a length-prefixed array of ShopItemInfo
/// records, then refMoney. Because refMoney comes after the array, it is only reached once every
/// item has been consumed.
/// </summary>
public class OpenBlackShopRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 217u;
	
	
	public uint refCount;
	public uint ret;
	public ShopItemInfo[] items;
	public uint refMoney;
	public OpenBlackShopRes():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.refCount = mCReadStream.ReadUInt();
		this.ret = mCReadStream.ReadUInt();
		uint itemsLength = mCReadStream.ReadUInt();
		this.items = new ShopItemInfo[itemsLength];
		for (int i = 0; i < (int)itemsLength; i++)
		{
			ShopItemInfo shopItemInfo = new ShopItemInfo();
			shopItemInfo.Read(mCReadStream);
			this.items[i] = shopItemInfo;
		}
		this.refMoney = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.refCount);
		mCWriteStream.WriteUInt(this.ret);
		// A null items array is written as count 0, so the reader rebuilds an empty array rather
		// than null, and refMoney still follows.
		if (this.items != null)
		{
			uint itemsLength = (uint)this.items.Length;
			mCWriteStream.WriteUInt(itemsLength);
			for (int i = 0; i < (int)itemsLength; i++)
			{
				this.items[i].Write(mCWriteStream);
			}
		}
		else
		{
			mCWriteStream.WriteUInt(0u);
		}
		mCWriteStream.WriteUInt(this.refMoney);
	}
}
