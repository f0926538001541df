namespace SimpleFramework.Manager
{
    /// <summary>
    /// A dungeon's place and name ("chapter-index", e.g. 3-5) from its QuestMapConfig row, and,
    /// once the copies are known, whether it is open and has been passed.
    /// </summary>
    public class DungeonInformation
    {
        public int dungID;
        public int chapterID;
        /// <summary>
        /// One-based position in the chapter.
        /// </summary>
        public int dungIndex;
        public string dungName;
        public bool isActivated;
        public bool haveEntered;

        public DungeonInformation(int dungID)
        {
            this.dungID = dungID;
            QuestMapConfig config = QuestMapConfig.Get(dungID);
            if (config == null)
            {
                return;
            }
            dungName = config.Name;
            chapterID = config.SubType;
            dungIndex = new Chapter(chapterID).FuBenIds.IndexOf(dungID) + 1;
            if (CopyManager.Instance != null)
            {
                FuBenInfo info = CopyManager.Instance.GetFuBenInfoByID(dungID);
                if (info != null)
                {
                    isActivated = info.m_IsOpen;
                    haveEntered = info.m_IsPass;
                }
            }
        }
    }
}
