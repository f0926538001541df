/*
 * Reply with minor command 31 carrying shoptype, ret and a length-prefixed list of ShopItemInfo
 * records. The list sits behind a lazily allocating property, so Write sends a zero count when no
 * list was ever assigned.
 */
using System.Collections.Generic;

public class OpenMagicShopRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 31u;
	
	
	public uint shoptype;
	public uint ret;
	private List<ShopItemInfo> mitems;
	public List<ShopItemInfo> items
	{
		get
		{
			if (this.mitems == null)
			{
				this.mitems = new List<ShopItemInfo>();
			}
			return this.mitems;
		}
		set
		{
			this.mitems = value;
		}
	}
	public OpenMagicShopRes():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.shoptype = mCReadStream.ReadUInt();
		this.ret = mCReadStream.ReadUInt();
		uint itemsLength = mCReadStream.ReadUInt();
		// Read replaces any existing list with a new one presized to the count, then appends each
		// decoded item through the property.
		this.mitems = new List<ShopItemInfo>((int)itemsLength);
		for (int i = 0; i < (int)itemsLength; i++)
		{
			ShopItemInfo shopItemInfo = new ShopItemInfo();
			shopItemInfo.Read(mCReadStream);
			this.items.Add(shopItemInfo);
		}
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.shoptype);
		mCWriteStream.WriteUInt(this.ret);
		uint count = (uint)this.items.Count;
		mCWriteStream.WriteUInt(count);
		for (int i = 0; i < (int)count; i++)
		{
			this.items[i].Write(mCWriteStream);
		}
	}
}
