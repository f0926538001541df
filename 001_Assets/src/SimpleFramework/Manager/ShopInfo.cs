namespace SimpleFramework.Manager
{
    /// <summary>
    /// One shop of DataManager.dic_Shops. isNew stays true from a restock until the player has
    /// looked at the shops.
    /// </summary>
    public class ShopInfo
    {
        public int shopId;
        public long refreshTime;
        public bool isNew;
    }
}
