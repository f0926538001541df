namespace SimpleFramework.Manager
{
    /// <summary>
    /// 伙伴模板: the partner templates, read from the partner tables where they are used. DataManager creates it; Lua reads it through DataManager.GetPartnerTableManager.
    /// </summary>
    public class PartnerTableManager
    {
    }
}
