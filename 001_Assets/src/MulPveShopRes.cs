/*
 * Serializes the shop response after the base command's fields, in a fixed order: the player's
 * coin value, then a uint item count, then that many ExchangeShopItemInfo entries, each of which
 * reads and writes itself.
 */
using System;
using System.Collections.Generic;


/*
 * 返回协作商店商品
 */
public class MulPveShopRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 110;
    //玩家自身的金币
    public uint coin;
    //商城商品信息
    public List<ExchangeShopItemInfo> shopInfo;

    public MulPveShopRes()
        : base()
    {
        this.minorCmd = MulPveShopRes.MIN_CMD;
        shopInfo = new List<ExchangeShopItemInfo>();
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);

        coin = mCReadStream.ReadUInt();

        // Items are appended to shopInfo without clearing it first, so reading twice into one
        // instance keeps the earlier entries.
        UInt32 count0 = mCReadStream.ReadUInt();
        for (int i = 0; i < count0; i++)
        {
            ExchangeShopItemInfo mExchangeShopItemInfo = new ExchangeShopItemInfo();
            mExchangeShopItemInfo.Read(mCReadStream);
            shopInfo.Add(mExchangeShopItemInfo);
        }
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(coin);

        // The count goes before the items so Read knows how many to expect; three items write 3,
        // then three entries.
        UInt32 count0 = (UInt32)shopInfo.Count;
        mCWriteStream.WriteUInt(count0);
        for (int i = 0; i < count0; i++)
        {
            shopInfo[i].Write(mCWriteStream);
        }
    }
}
