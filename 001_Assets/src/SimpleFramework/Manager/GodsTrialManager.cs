namespace SimpleFramework.Manager
{
    /// <summary>
    /// 神试塔: the gods-trial tower's data holder. DataManager creates it; Lua reads it through DataManager.GetGodsTrialManager.
    /// </summary>
    public class GodsTrialManager
    {
    }
}
