/// <summary>
/// Pairs one candidate target with its distance.
/// </summary>
public class ChooseTargetData
{
    /// <summary>
    /// 目标目标
    /// </summary>
    public Unit Unit;

    /// <summary>
    /// 目标距离
    /// </summary>
    public float Distance;
        
}
