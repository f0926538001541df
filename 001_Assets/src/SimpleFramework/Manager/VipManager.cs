namespace SimpleFramework.Manager
{
    /// <summary>
    /// vip信息: the VIP frames' data holder. DataManager creates it; Lua reads it through DataManager.GetVipManager.
    /// </summary>
    public class VipManager
    {
    }
}
