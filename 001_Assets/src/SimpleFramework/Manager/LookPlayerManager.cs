namespace SimpleFramework.Manager
{
    /// <summary>
    /// 查看玩家信息: the look-at-player frame's data holder. DataManager creates it; Lua reads it through DataManager.GetLookPlayerManager.
    /// </summary>
    public class LookPlayerManager
    {
    }
}
