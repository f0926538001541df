namespace SimpleFramework.Manager
{
    /// <summary>
    /// 活动管理: the activity frames' data holder. DataManager creates it; Lua reads it through DataManager.GetActivityManager.
    /// </summary>
    public class ActivityManager
    {
    }
}
