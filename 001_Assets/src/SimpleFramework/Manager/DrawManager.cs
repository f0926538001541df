namespace SimpleFramework.Manager
{
    /// <summary>
    /// 抽卡跳转: the draw (lottery) frames' data holder. DataManager creates it; Lua reads it through DataManager.GetDrawManager.
    /// </summary>
    public class DrawManager
    {
    }
}
