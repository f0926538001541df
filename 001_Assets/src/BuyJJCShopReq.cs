/// <summary>
/// Request with minorCmd 33 on the FriendMessageCommand base, carrying a shop type and a slot
/// index; Read and Write handle the two uints in the same order so both sides stay aligned.
/// </summary>
public class BuyJJCShopReq : FriendMessageCommand { 
    public const uint MIN_CMD = 33; 

    public uint shoptype; //商店类型
    public uint index; //商品位置

    public BuyJJCShopReq() { 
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
