namespace SimpleFramework.Manager
{
    /// <summary>
    /// 七日活动: the seven-day activity's data holder. DataManager creates it; Lua reads it through DataManager.GetActivitySevenManager.
    /// </summary>
    public class ActivitySevenManager
    {
    }
}
