/*
 * Describes one shop entry as a BaseMsg with no minor command. It holds an id, two nested DropItem
 * values (item and coin), then eight unsigned fields, and Read and Write walk the same sequence.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class ShopItemInfo : BaseMsg
{
	public uint id;
	public DropItem item;
	public DropItem coin;
	public uint open;
	public uint index;
	public uint buycondition;
	public uint conditionvalue;
	public uint discount;
	public uint limitnum;
	public uint buyCount;
	public uint hot;
	public ShopItemInfo()
	{
		// Both DropItem fields are built here because Read and Write call into them directly, and
		// a null value would throw.
		item = new DropItem();
		coin = new DropItem();
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		id = mCReadStream.ReadUInt();
		item.Read(mCReadStream);
		coin.Read(mCReadStream);
		// The eight unsigned values follow the two nested items. Any change to DropItem's layout
		// therefore shifts where open and the later fields are found.
		open = mCReadStream.ReadUInt();
		index = mCReadStream.ReadUInt();
		buycondition = mCReadStream.ReadUInt();
		conditionvalue = mCReadStream.ReadUInt();
		discount = mCReadStream.ReadUInt();
		limitnum = mCReadStream.ReadUInt();
		buyCount = mCReadStream.ReadUInt();
		hot = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(id);
		item.Write(mCWriteStream);
		coin.Write(mCWriteStream);
		mCWriteStream.WriteUInt(open);
		mCWriteStream.WriteUInt(index);
		mCWriteStream.WriteUInt(buycondition);
		mCWriteStream.WriteUInt(conditionvalue);
		mCWriteStream.WriteUInt(discount);
		mCWriteStream.WriteUInt(limitnum);
		mCWriteStream.WriteUInt(buyCount);
		mCWriteStream.WriteUInt(hot);
	}
}
