/// <summary>
/// Request with minorCmd 111 naming a shop type and a slot index; it has the same two-field layout
/// as BuyJJCShopReq but a different base command and minorCmd.
/// </summary>
public class BuyMulPveShopReq : PlayerInfoCommand { 
    public const uint MIN_CMD = 111; 

    public uint shoptype; //商店类型
    public uint index; //商品位置

    public BuyMulPveShopReq() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            shoptype = mCReadStream.ReadUInt();
            index = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(shoptype);
            mCWriteStream.WriteUInt(index);
            } 
} 
