namespace SimpleFramework.Manager
{
    /// <summary>
    /// 助战: the player who fights beside the role in a dungeon.
    /// </summary>
    public class AssistantInfo
    {
        public PlayerSimpleInfo playerInfo;
    }
}
