namespace SimpleFramework.Manager
{
    /// <summary>
    /// 限时活动: the limited-time activity's data holder. DataManager creates it; Lua reads it through DataManager.GetLimitActivityManager.
    /// </summary>
    public class LimitActivityManager
    {
    }
}
