namespace SimpleFramework.Manager
{
    /// <summary>
    /// 排行: the rank frames' data holder. DataManager creates it; Lua reads it through DataManager.GetRankManager.
    /// </summary>
    public class RankManager
    {
    }
}
