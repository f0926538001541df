namespace Assets.Scripts.Manager.databranch.vo
{
    /// <summary>
    /// One module's open state, built from its ModuleOpenCondition row; isopen follows the
    /// server's bit mask.
    /// </summary>
    public class OpenFuncVO
    {
        private ModuleOpenCondition mTarget;

        public bool isopen;

        public OpenFuncVO(ModuleOpenCondition target)
        {
            mTarget = target;
        }

        /// <summary>
        /// The module's open-condition row (conditiontype and conditionvalue).
        /// </summary>
        public ModuleOpenCondition GetTarget
        {
            get { return mTarget; }
        }

        /// <summary>
        /// Interface path of the part this module shows or hides.
        /// </summary>
        public string Path
        {
            get { return mTarget.Path; }
        }

        /// <summary>
        /// openannounce 1 announces the module when it opens.
        /// </summary>
        public bool NeedAnnounce
        {
            get { return mTarget.openannounce == 1; }
        }

        /// <summary>
        /// The frame this module gates; it counts as open from the module's unlock on.
        /// </summary>
        public int AutoOpenFrameID
        {
            get { return mTarget.FrameId2; }
        }

        /// <summary>
        /// The locked tip: conditiontips filled with the required level (type 1) or with the
        /// dungeon's "chapter-index" and name (type 2); empty without a tip.
        /// </summary>
        public string GetTips()
        {
            if (string.IsNullOrEmpty(mTarget.conditiontips))
            {
                return string.Empty;
            }
            string tips = LanguageManager.Instance.GetKey(mTarget.conditiontips);
            if (mTarget.conditiontype == 2)
            {
                QuestMapConfig questMapConfig = QuestMapConfig.Get(mTarget.conditionvalue);
                if (questMapConfig == null)
                {
                    return "fuben id can not find " + mTarget.conditionvalue;
                }
                SimpleFramework.Manager.DungeonInformation info = SimpleFramework.Manager.DataManager.GetDungeonInformation(mTarget.conditionvalue);
                return string.Format(tips, info.chapterID + "-" + info.dungIndex, LanguageManager.Instance.GetKey(questMapConfig.Name));
            }
            return string.Format(tips, mTarget.conditionvalue);
        }
    }
}
