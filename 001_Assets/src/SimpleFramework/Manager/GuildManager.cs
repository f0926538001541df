namespace SimpleFramework.Manager
{
    /// <summary>
    /// 军团信息: the guild frames' data holder. DataManager creates it; Lua reads it through DataManager.GetGuildManager.
    /// </summary>
    public class GuildManager
    {
    }
}
