namespace SimpleFramework.Manager
{
    /// <summary>
    /// 魅力值管理: the charm frames' data holder. DataManager creates it; Lua reads it through DataManager.GetCharmManager.
    /// </summary>
    public class CharmManager
    {
    }
}
