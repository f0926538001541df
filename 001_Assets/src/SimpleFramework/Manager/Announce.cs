namespace SimpleFramework.Manager
{
    /// <summary>
    /// One announcement to scroll: its AnnouncementConfig row, the text filled in, the player it
    /// is about and when it was queued.
    /// </summary>
    public class Announce
    {
        public int id;
        /// <summary>
        /// AnnouncementConfig.Type: TYPE_DRAW marks a draw (抽卡) announcement.
        /// </summary>
        public int type;
        /// <summary>
        /// AnnouncementConfig.Parameter: for a draw, how many cards were drawn (1, 6 or 10).
        /// </summary>
        public int parameter;
        public uint playerId;
        public string content;
        public float time;

        public const int TYPE_DRAW = 2;
    }
}
