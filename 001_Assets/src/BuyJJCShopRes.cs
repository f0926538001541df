/// <summary>
/// Reply with minorCmd 34 for a shop purchase. After the base fields it carries shoptype, ret, a
/// nested ExchangeShopItemInfo, coin and index, and Read and Write walk them in the same fixed
/// order.
/// </summary>
public class BuyJJCShopRes : FriendMessageCommand { 
    public const uint MIN_CMD = 34; 

    public uint shoptype; //商店类型
    public uint ret; //错误码
    public ExchangeShopItemInfo shopInfo; //商店信息
    public uint coin; //消耗货币数量
    public uint index; //商品位置

    public BuyJJCShopRes() { 
        minorCmd = MIN_CMD;
        // shopInfo is created here because Read fills the existing object through shopInfo.Read
        // rather than assigning a new one; without it that call would hit a null reference.
        shopInfo = new ExchangeShopItemInfo();
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            shoptype = mCReadStream.ReadUInt();
            ret = mCReadStream.ReadUInt();
            shopInfo.Read(mCReadStream);
            coin = mCReadStream.ReadUInt();
            index = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(shoptype);
            mCWriteStream.WriteUInt(ret);
            shopInfo.Write(mCWriteStream);
            mCWriteStream.WriteUInt(coin);
            mCWriteStream.WriteUInt(index);
            } 
} 
