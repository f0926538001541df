namespace SimpleFramework.Manager
{
    /// <summary>
    /// Top排行: the top-N show's data holder. DataManager creates it; Lua reads it through DataManager.GetTopShowManager.
    /// </summary>
    public class TopShowManager
    {
    }
}
