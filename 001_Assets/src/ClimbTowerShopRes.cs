using System.Collections.Generic;

/// <summary>
/// Returns the shop state under sub-command 29: a uint coin after the base header, then a uint
/// count and that many ExchangeShopItemInfo entries, each of which encodes itself.
/// </summary>
public class ClimbTowerShopRes : PVEDungeosCommand {
    public const uint MIN_CMD = 29;

    public uint coin;
    public List<ExchangeShopItemInfo> shopInfo;


    public ClimbTowerShopRes () {
        minorCmd = MIN_CMD;
        shopInfo = new List<ExchangeShopItemInfo> ();
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        coin = mCReadStream.ReadUInt ();
        // Items are appended to the list made in the constructor, so decoding twice into one
        // instance keeps the first batch ahead of the second; 2 entries and then 3 entries give 5.
        uint len = mCReadStream.ReadUInt ();
        for(int i = 0; i < len; i++) {
            ExchangeShopItemInfo packObj = new ExchangeShopItemInfo ();
            packObj.Read (mCReadStream);
            shopInfo.Add (packObj);
        }
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (coin);
        uint len = (uint)shopInfo.Count;
        mCWriteStream.WriteUInt (len);
        for(int i = 0; i < len; i++) {
            shopInfo [i].Write (mCWriteStream);
        }
    }
}
