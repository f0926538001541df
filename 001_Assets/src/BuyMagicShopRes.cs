/// <summary>
/// Reply with minorCmd 34 echoing shoptype, index and count around a ret value. Here ret sits
/// second, so this field order differs from BuyMagicShopReq, and each side must keep its own
/// sequence.
/// </summary>
public class BuyMagicShopRes : PlayerInfoCommand { 
    public const uint MIN_CMD = 34; 

    public uint shoptype; //商店类型
    public uint ret; //返回信息
    public uint index; //商品位置
    public uint count; //购买数量

    public BuyMagicShopRes() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            shoptype = mCReadStream.ReadUInt();
            ret = mCReadStream.ReadUInt();
            index = mCReadStream.ReadUInt();
            count = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(shoptype);
            mCWriteStream.WriteUInt(ret);
            mCWriteStream.WriteUInt(index);
            mCWriteStream.WriteUInt(count);
            } 
} 
