public partial class RankReward
{
    /// <summary>
    /// id
    /// 编号
    /// </summary>
    public int id;
    /// <summary>
    /// 排行最小值
    /// </summary>
    public int minrank;
    /// <summary>
    /// 排行最大值
    /// </summary>
    public int maxrank;
    /// <summary>
    /// 奖励
    /// 奖励|价值|比率|个数
    /// </summary>
    public string[] reward;
}
