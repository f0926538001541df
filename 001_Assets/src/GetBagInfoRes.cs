/*
 * Item bag reply (minor 11): a uint count followed by that many ItemInfo records, each decoded by
 * ItemInfo itself.
 */
#region Model
using System.Collections.Generic ;


public class GetBagInfoRes: PlayerInfoCommand
{
    public const uint MIN_CMD = 11;
	public GetBagInfoRes()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///物品背包
	///</summary>
	public List<ItemInfo> itemList
	{
		get
		{
			if (mitemList == null)
			{
				mitemList = new List<ItemInfo>();
			}
			return mitemList;
		}
		set
		{
			mitemList = value;
		}
	}

	private List<ItemInfo> mitemList;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        uint _itemListLen = mCReadStream.ReadUInt();
		// Every Read replaces the old list with a new one, so a reused instance holds only the
		// latest bag.
		mitemList = new List<ItemInfo>((int)_itemListLen);
		for (int _itemListIndex = 0; _itemListIndex < _itemListLen; _itemListIndex++)
		{
			ItemInfo _newValue = new ItemInfo();
			_newValue.Read(mCReadStream);
			itemList.Add(_newValue);
		}
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        // The count is taken once before writing; the entries are then written by index in list
        // order.
        uint _itemListLen = (uint)itemList.Count;
        mCWriteStream.WriteUInt(_itemListLen);
		for (int _itemListIndex = 0; _itemListIndex < _itemListLen; _itemListIndex++)
		{
			itemList[_itemListIndex].Write(mCWriteStream);
		}
    }
}
#endregion
