/// <summary>
/// Ids of UI frames, as UIManager.FrameActive takes them.
/// </summary>
public enum UIFrameId
{
    MELEE_FAST = 1,     // 大乱斗战斗界面
}
