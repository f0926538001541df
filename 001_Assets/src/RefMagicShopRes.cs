/*
 * Carries the server's reply to a magic shop refresh: a result code, a count-prefixed list of
 * ShopItemInfo entries, and freetimes. Read and Write handle them in that same order, after the
 * base PlayerInfoCommand fields.
 */
using System.Collections.Generic;

/// <summary>
/// 刷新魔法商店物品结果
/// ser->cli
/// RefMagicShopRes
/// </summary>
public class RefMagicShopRes : PlayerInfoCommand
{

	public const uint MIN_CMD = 36;
	public uint ret;
	public List<ShopItemInfo> items;
	public uint freetimes;

	public RefMagicShopRes()
	{
		minorCmd = MIN_CMD;
		items = new List<ShopItemInfo>();
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		// The item count goes on the wire as a uint ahead of the entries. Read appends to the list
		// built in the constructor; it does not replace that list.
		uint items_count = mCReadStream.ReadUInt();
		for (int items_i = 0; items_i < items_count; items_i++)
		{
			ShopItemInfo temp = new ShopItemInfo();
			temp.Read(mCReadStream);
			this.items.Add(temp);
		}
		this.freetimes = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		uint items_count = (uint)items.Count;
		mCWriteStream.WriteUInt(items_count);
		for (int items_i = 0; items_i < items_count; items_i++)
		{
			items[items_i].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt(this.freetimes);
	}
}
