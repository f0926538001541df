using System.Collections.Generic;
using System.Linq;

namespace SimpleFramework.Manager {
    /// <summary>
    /// What DataManager answers about the dungeons (副本) from the copies CopyManager keeps and the
    /// config tables: dungeons, chapter stars and star boxes, their red points, drop icons.
    /// </summary>
    public partial class DataManager
    {
        /// <summary>
        /// Items just obtained, for the get-items frame. AddItems has no members yet (UI part), so
        /// nothing fills this list.
        /// </summary>
        private static List<AddItems> mAddItems = new List<AddItems>();

        public AddItems[] GetAddItemsList()
        {
            return mAddItems.ToArray();
        }

        public static DungeonInformation GetDungeonInformation(int dungID)
        {
            return new DungeonInformation(dungID);
        }

        /// <summary>
        /// The equipment of one member of a team (team index, place in it); empty when there is none.
        /// </summary>
        public static EquipData[] GetTeamMemberEquipDatas(int teamIndex, int roleIndex)
        {
            PartnerNumberInfo member = GetMemberInfo(teamIndex, roleIndex);
            if (member == null)
            {
                return new EquipData[0];
            }
            return member.equip.Select(e => new EquipData((int)e.itemId) { equipInfo = e }).ToArray();
        }

        /// <summary>
        /// A dungeon of a chapter; null when the chapter or the dungeon is not there.
        /// </summary>
        public static FuBenInfo GetFubenInfo(uint chapterId, int fubenId)
        {
            ChapterInfo chapter = GetChapter((int)chapterId);
            return chapter == null ? null : chapter.GetFuben(fubenId);
        }

        /// <summary>
        /// The icon of a drop string "type;id;count".
        /// </summary>
        public static string GetDropItemIcon(string str)
        {
            DropItem drop = GetDropItemInfo(str);
            return GetDropItemIcon((int)drop.type, (int)drop.id);
        }

        /// <summary>
        /// Money (type 3) takes its icon from the Money table, anything else from the Item table;
        /// null when the row is not there.
        /// </summary>
        public static string GetDropItemIcon(int type, int id)
        {
            if (type == DropItem_Money)
            {
                Money money = Money.Get(id);
                return money == null ? null : money.icon;
            }
            Item item = Item.Get(id);
            return item == null ? null : item.icon;
        }

        #region 章节星级
        private static ChapterInfo GetChapter(int chapterId)
        {
            ChapterInfo chapter;
            LuaHelper.GetCopyManager.dic_Chapters.TryGetValue(chapterId, out chapter);
            return chapter;
        }

        /// <summary>
        /// Stars won in the chapter's dungeons and the most it can give (three a dungeon).
        /// </summary>
        public static ChapterStarInfo GetChapterStarInfo(uint chapterId)
        {
            ChapterStarInfo info = new ChapterStarInfo();
            ChapterInfo chapter = GetChapter((int)chapterId);
            if (chapter != null)
            {
                info.CurrentStars = chapter.dic_FuBens.Values.Sum(f => f.m_Star);
                info.TotalStars = chapter.dic_FuBens.Count * 3;
            }
            return info;
        }

        /// <summary>
        /// Puts the chapter's stars into CopyManager's ChapterStar_Current and ChapterStar_Total.
        /// </summary>
        public static void CountingChapterStars(int chapterId)
        {
            ChapterStarInfo info = GetChapterStarInfo((uint)chapterId);
            LuaHelper.GetCopyManager.ChapterStar_Current = (uint)info.CurrentStars;
            LuaHelper.GetCopyManager.ChapterStar_Total = (uint)info.TotalStars;
        }

        /// <summary>
        /// The star box has as many stages as the chapter's reward layers (QuestMapConfig.Number);
        /// stage n of N needs n/N of the chapter's stars. A stage can be taken once its stars are
        /// won and it is above the stages already taken (ChapterPrize.rewards).
        /// </summary>
        public static bool CheckChapterBonus(int chapterId, int stage)
        {
            ChapterInfo chapter = GetChapter(chapterId);
            if (chapter == null || stage < 1)
            {
                return false;
            }
            int stages = chapter.dic_FuBens.Values.Max(f => f.m_Config.Number);
            ChapterStarInfo stars = GetChapterStarInfo((uint)chapterId);
            return stage <= stages && stage > GetChapterBonusTaken(chapterId)
                && stars.CurrentStars >= stars.TotalStars * stage / stages;
        }

        /// <summary>
        /// The next stage of the chapter's star box that can be taken now; 0 when none can.
        /// </summary>
        public static int CheckChapterBonus(uint chapterId)
        {
            int next = GetChapterBonusTaken((int)chapterId) + 1;
            return CheckChapterBonus((int)chapterId, next) ? next : 0;
        }

        private static int GetChapterBonusTaken(int chapterId)
        {
            ChapterPrize prize;
            return LuaHelper.GetCopyManager.dic_chapterPrizInfo.TryGetValue(chapterId, out prize) ? prize.rewards : 0;
        }

        /// <summary>
        /// Asks for the next stage of the chapter's star box; CopyManager keeps the answer.
        /// </summary>
        public static void SendChapterBonusRequest(uint chapterId)
        {
            GetChapterRewardReq req = new GetChapterRewardReq();
            req.index = chapterId;
            req.reward = (uint)GetChapterBonusTaken((int)chapterId) + 1;
            LuaHelper.GetNetManager.SendMessage(req);
        }
        #endregion

        #region 副本红点
        /// <summary>
        /// A chapter of that type (QuestMapType) has a star box stage to take.
        /// </summary>
        public bool GetInstRedPointByType(int type)
        {
            return LuaHelper.GetCopyManager.dic_Chapters.Values.Any(c => c.m_ChapterType == type && CheckChapterBonus((uint)c.m_ChapterID) > 0);
        }

        public bool GetInstRedPointByChapter(int type, int chapterId)
        {
            ChapterInfo chapter = GetChapter(chapterId);
            return chapter != null && chapter.m_ChapterType == type && CheckChapterBonus((uint)chapterId) > 0;
        }

        /// <summary>
        /// Any chapter of any type has a star box stage to take.
        /// </summary>
        public bool GetIntsRedPoint()
        {
            return LuaHelper.GetCopyManager.dic_Chapters.Keys.Any(id => CheckChapterBonus((uint)id) > 0);
        }
        #endregion
    }
}
