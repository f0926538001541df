/// <summary>
/// Message with minor code 222 carrying an array of ShopItemInfo entries framed by a count; Read
/// always allocates the array, even for a count of zero.
/// </summary>
public class RefBlackShopNotify : PlayerInfoCommand {
	public const uint MIN_CMD = 222;
	public ShopItemInfo[] items;

	public RefBlackShopNotify() {
		minorCmd = RefBlackShopNotify.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		uint __itemLength = mCReadStream.ReadUInt();
		items = new ShopItemInfo[__itemLength];
		for(int i  = 0; i < (int)__itemLength; ++i)
		{
			ShopItemInfo mItemElem=new ShopItemInfo();
			mItemElem.Read(mCReadStream);
			items[i]=mItemElem;
		}
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		// A null array is sent as count 0, so a receiver cannot tell null from empty.
		if(items!=null){
			uint __itemLength =(uint)items.Length;
			mCWriteStream.WriteUInt(__itemLength);
			for(int i  = 0; i < (int)__itemLength; ++i)
			{
				items[i].Write(mCWriteStream);
			}
		}else{
			mCWriteStream.WriteUInt(0);
		}
	}
}
