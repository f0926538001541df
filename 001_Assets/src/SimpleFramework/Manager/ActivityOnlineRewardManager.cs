namespace SimpleFramework.Manager
{
    /// <summary>
    /// 在线奖励: the online-reward activity's data holder. DataManager creates it; Lua reads it through DataManager.GetActivityOnlineRewardManager.
    /// </summary>
    public class ActivityOnlineRewardManager
    {
    }
}
