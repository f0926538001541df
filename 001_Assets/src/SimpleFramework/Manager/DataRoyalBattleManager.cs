namespace SimpleFramework.Manager
{
    /// <summary>
    /// 塞西里亚: the royal battle's data holder. DataManager creates it; Lua reads it through DataManager.GetDataRoyalBattleManager.
    /// </summary>
    public class DataRoyalBattleManager
    {
    }
}
