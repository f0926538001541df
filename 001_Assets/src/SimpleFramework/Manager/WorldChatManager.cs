namespace SimpleFramework.Manager
{
    /// <summary>
    /// 世界跳转聊天: the world chat frames' data holder. DataManager creates it; Lua reads it through DataManager.GetWorldChatManager.
    /// </summary>
    public class WorldChatManager
    {
    }
}
