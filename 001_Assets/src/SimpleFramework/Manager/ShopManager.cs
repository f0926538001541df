namespace SimpleFramework.Manager
{
    /// <summary>
    /// 商店数据: the shop frames' data holder. DataManager creates it; Lua reads it through DataManager.GetShopManager.
    /// </summary>
    public class ShopManager
    {
    }
}
