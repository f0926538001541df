namespace SimpleFramework.Manager
{
    /// <summary>
    /// 魂兽悬赏: the wanted bosses, fought with boss keys.
    /// </summary>
    public class BossWantedManager
    {
        /// <summary>
        /// True while the player holds a boss key to fight with.
        /// </summary>
        public bool IsHaveRedPoint()
        {
            return DataManager.Instance.BossKeyCount > 0;
        }
    }
}
