using System.Collections.Generic;
using VellavanCore;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 任务管理: keeps the quests the server tells. The quest in hand is the normal quest that moved
    /// last; the current normal quest is the first of the list.
    /// </summary>
    public class QuestManager
    {
        /// <summary>
        /// QuestInfo.status of a quest whose conditions are met and whose reward waits.
        /// </summary>
        public const uint STATUS_DONE = 2;

        public List<QuestInfo> Normals = new List<QuestInfo>();
        public List<QuestInfo> Days = new List<QuestInfo>();
        private QuestInfo mHandQuest;

        public void Init()
        {
            LuaHelper.GetNetManager.RegisterNetWorkEvent(PlayerInfoCommand.MAX_CMD * 1000 + NotifyQuestInfo.MIN_CMD, this, "OnNotifyQuestInfo");
            LuaHelper.GetNetManager.RegisterNetWorkEvent(PlayerInfoCommand.MAX_CMD * 1000 + NotifyQuestChangeInfo.MIN_CMD, this, "OnNotifyQuestChangeInfo");
        }

        public QuestInfo GetHandQuest()
        {
            return mHandQuest;
        }

        public int GetCurrentNormalQuestId
        {
            get { return Normals.Count > 0 ? (int)Normals[0].id : 0; }
        }

        /// <summary>
        /// True when a normal or daily quest is done and its reward waits.
        /// </summary>
        public bool HasDoneQuest
        {
            get { return Normals.Exists(q => q.status == STATUS_DONE) || Days.Exists(q => q.status == STATUS_DONE); }
        }

        private void OnNotifyQuestInfo(byte[] data)
        {
            NotifyQuestInfo res = new NotifyQuestInfo();
            res.Read(new CReadStream(data));
            Normals = res.normals;
            Days = res.days;
            mHandQuest = null;
        }

        private void OnNotifyQuestChangeInfo(byte[] data)
        {
            NotifyQuestChangeInfo res = new NotifyQuestChangeInfo();
            res.Read(new CReadStream(data));
            int index = Normals.FindIndex(q => q.id == res.info.id);
            if (index >= 0)
            {
                Normals[index] = res.info;
                mHandQuest = res.info;
                return;
            }
            index = Days.FindIndex(q => q.id == res.info.id);
            if (index >= 0)
            {
                Days[index] = res.info;
            }
        }
    }
}
