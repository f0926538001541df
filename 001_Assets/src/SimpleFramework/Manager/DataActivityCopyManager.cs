namespace SimpleFramework.Manager
{
    /// <summary>
    /// 配对活动副本: the activity dungeon's data holder. DataManager creates it; Lua reads it through DataManager.GetDataActivityCopyManager.
    /// </summary>
    public class DataActivityCopyManager
    {
    }
}
