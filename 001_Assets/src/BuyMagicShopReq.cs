/// <summary>
/// Request with minorCmd 33 on the PlayerInfoCommand base, asking for count units from slot index
/// of shop shoptype; the three uints follow the base fields in this exact order on both read and
/// write.
/// </summary>
public class BuyMagicShopReq : PlayerInfoCommand { 
    public const uint MIN_CMD = 33; 

    public uint shoptype; //商店类型
    public uint index; //商品位置
    public uint count; //购买数量

    public BuyMagicShopReq() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            shoptype = mCReadStream.ReadUInt();
            index = mCReadStream.ReadUInt();
            count = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(shoptype);
            mCWriteStream.WriteUInt(index);
            mCWriteStream.WriteUInt(count);
            } 
} 
