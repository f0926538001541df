/// <summary>
/// Reply with minorCmd 112 carrying shoptype, ret, an embedded ExchangeShopItemInfo, coin and index
/// after the base fields; the nested item is serialized by its own Read and Write between ret and
/// coin.
/// </summary>
public class BuyMulPveShopRes : PlayerInfoCommand { 
    public const uint MIN_CMD = 112; 

    public uint shoptype; //商店类型
    public uint ret; //返回信息
    public ExchangeShopItemInfo shopInfo; //商品信息
    public uint coin; //消耗道具数量
    public uint index; //商品位置

    public BuyMulPveShopRes() { 
        minorCmd = MIN_CMD;
        // Allocated up front because Read fills this object in place; without it shopInfo.Read
        // would throw on a null reference.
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
