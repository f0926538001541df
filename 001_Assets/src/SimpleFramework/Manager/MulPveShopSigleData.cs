namespace SimpleFramework.Manager
{
    /// <summary>
    /// One entry of the team-PVE coin shop: the server's item and whether its purchases are limited.
    /// </summary>
    public class MulPveShopSigleData
    {
        public ExchangeShopItemInfo exchangeshopiteminfo;
        public bool islimit;

        public MulPveShopSigleData()
        {
        }
    }
}
