public partial class RechargeExchange
{
    /// <summary>
    /// 消费金额
    /// </summary>
    public float costmoney;
    /// <summary>
    /// 消费金额(美国)
    /// </summary>
    public float costmoney_en;
}
