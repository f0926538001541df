namespace SimpleFramework.Manager
{
    /// <summary>
    /// 功能跳转: the quick-way (jump to a function) data holder. DataManager creates it; Lua reads it through DataManager.GetQuickWayManager.
    /// </summary>
    public class QuickWayManager
    {
    }
}
