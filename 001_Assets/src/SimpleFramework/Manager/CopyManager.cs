using System.Collections.Generic;
using System.Linq;
using LuaInterface;
using UnityEngine;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 副本管理: the chapters and dungeons (from QuestMapConfig and the server's progress), entering,
    /// ending and sweeping a dungeon, and what the dungeon being played drops.
    /// </summary>
    public class CopyManager : BehaviourBase
    {
        public static CopyManager Instance;

        /// <summary>
        /// 连击 of the running fight and its best.
        /// </summary>
        public static int CurrentComBo;
        public static int MaxComBo;
        public static int SkillControlType;
        public static bool IsUseSkill;

        /// <summary>
        /// endType of a won dungeon (DungeonsEndReq/Res); any other value is a loss or a quit.
        /// </summary>
        public const int END_WIN = 1;

        public bool IsFirstEnterCopy = true;
        public int m_CurrCopyId;
        public int m_LastSweepCount;
        public int m_CopyEndType;
        public E_COPY_TYPE CopyType;
        public DungeonsEndRes mEndRes;
        public CopyMapInfo mCopyMapInfo;
        public SweepEnergyInfo mSweepInfo;
        public Dictionary<int, ChapterInfo> dic_Chapters = new Dictionary<int, ChapterInfo>();
        public BattleMode BattleMode;
        public bool IsCounting;
        public float FinishTime;
        public AssistantInfo AssistantInfo;
        public int saveInstType;
        public int saveChapterId;
        public int m_updateCopyId;
        public int mNotifyCopyId;
        public int mChapterType;
        public uint Exp_Current;
        public uint Exp_Needed;
        public uint Exp_Gained;
        public uint Exp_SinceTotal;
        public FuBenInfo LastFubenInfo;
        public FuBenInfo CurrentInfo;
        public uint Sweep_TempLevel;
        public uint Sweep_Exp_Temp;
        public uint Sweep_Exp_Total;
        public List<uint> acquiredChapterBonusList = new List<uint>();
        public uint ChapterStar_Current;
        public uint ChapterStar_Total;
        public bool ChapterGateReward;
        /// <summary>
        /// Indexes of the monsters and chests still standing that carry drops.
        /// </summary>
        public List<int> m_MonsterIndexIds = new List<int>();
        public List<int> m_ChestIndexIds = new List<int>();
        public bool is_fubenToInst2;
        public FuBenInfo theLastFubenInfo;
        /// <summary>
        /// Drops by monster index, each keyed by item id; dic_RanDropItems holds the dungeon's own
        /// drops under index 0.
        /// </summary>
        public Dictionary<int, Dictionary<int, DropItem>> dic_DropItems = new Dictionary<int, Dictionary<int, DropItem>>();
        public List<CopyMapMonsterInfo> KillMonsters = new List<CopyMapMonsterInfo>();
        public Dictionary<int, Dictionary<int, DropItem>> dic_RanDropItems = new Dictionary<int, Dictionary<int, DropItem>>();
        public int GetGoldNum;
        public int GetExpNum;
        /// <summary>
        /// Runs in the last sweep answer, with each run's exp and drops.
        /// </summary>
        public int SweepCount;
        public List<uint> SweepExp = new List<uint>();
        public bool isSweep;
        public FuBenInfo CurSweepFuBen;
        public List<CopyMapInfo> mSweepList = new List<CopyMapInfo>();
        public List<DropItemInfo> SweepDropItems = new List<DropItemInfo>();
        public Dictionary<int, NpcDropType> CopyDrop = new Dictionary<int, NpcDropType>();
        public QuestMapConfig mQuestMapConfig;
        public int m_coin_num;
        public int m_item_num;
        public float mDeltaTime;
        public bool IsWinTiming;
        public Dictionary<int, ChapterPrize> dic_chapterPrizInfo = new Dictionary<int, ChapterPrize>();
        public bool IsGameOver;
        public int CurrentChapter;
        public uint CoinAmount;

        private bool mHasEndRes;

        void Awake()
        {
            Instance = this;
        }

        void Start()
        {
            LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PVEDungeosCommand_DungeonsListRes, this, "OnDungeonsListRes");
            LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PVEDungeosCommand_DungeonsEnterRes, this, "OnDungeonsEnterRes");
            LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PVEDungeosCommand_DungeonsEndRes, this, "OnDungeonsEndRes");
            LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PVEDungeosCommand_DungeonsSweepRes, this, "OnDungeonsSweepRes");
            LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PVEDungeosCommand_GetChapterRewardRes, this, "OnGetChapterRewardRes");
        }

        /// <summary>
        /// Whether the chapter config has been read into dic_Chapters.
        /// </summary>
        public bool GetHasTable
        {
            get { return dic_Chapters.Count > 0; }
        }

        /// <summary>
        /// Whether the dungeon being played has been passed.
        /// </summary>
        public bool CurCopyComplete
        {
            get { return CurrentInfo != null && CurrentInfo.m_IsPass; }
        }

        public void SetHasEndRes(bool has)
        {
            mHasEndRes = has;
        }

        public bool GetHasEndRes()
        {
            return mHasEndRes;
        }

        #region 章节
        /// <summary>
        /// Reads every chapter of QuestMapConfig on first use; chapters and dungeons stay closed
        /// until the server's progress is applied.
        /// </summary>
        private void InitChapters()
        {
            if (dic_Chapters.Count > 0)
            {
                return;
            }
            foreach (QuestMapConfig row in QuestMapConfig.dic.Values)
            {
                if (!dic_Chapters.ContainsKey(row.SubType))
                {
                    dic_Chapters[row.SubType] = new ChapterInfo(row.SubType);
                }
            }
        }

        /// <summary>
        /// The server's progress: passed dungeons and their stars; then every chapter's and
        /// dungeon's open state is worked out again.
        /// </summary>
        private void OnDungeonsListRes(byte[] data)
        {
            DungeonsListRes res = new DungeonsListRes();
            res.Read(new CReadStream(data));
            InitChapters();
            for (int i = 0; i < res.ids.Count; i++)
            {
                FuBenInfo info = GetFuBenInfoByID((int)res.ids[i]);
                if (info != null)
                {
                    info.m_IsPass = true;
                    info.m_Star = i < res.stars.Count ? (int)res.stars[i] : 0;
                }
            }
            foreach (int chapterId in dic_Chapters.Keys.ToList())
            {
                ChangerChapterState(chapterId);
            }
        }

        /// <summary>
        /// Opens the chapter once the role level reaches its limit, then opens its first dungeon and
        /// each dungeon that follows a passed one.
        /// </summary>
        public void ChangerChapterState(int chapterId)
        {
            ChapterInfo chapter;
            if (!dic_Chapters.TryGetValue(chapterId, out chapter))
            {
                return;
            }
            bool wasOpen = chapter.m_IsOpen;
            chapter.m_IsOpen = chapter.m_LimitLevel <= DataManager.Instance.RoleLevel;
            chapter.m_IsNew = chapter.m_IsOpen && !wasOpen;
            for (int i = 0; i < chapter.m_Config.FuBenIds.Count; i++)
            {
                SetFubenLockState(chapter.m_Config.FuBenIds[i]);
            }
        }

        /// <summary>
        /// A dungeon is open when its chapter is and it is the first one or the one before it has
        /// been passed.
        /// </summary>
        public void SetFubenLockState(int id)
        {
            FuBenInfo info = GetFuBenInfoByID(id);
            if (info == null)
            {
                return;
            }
            ChapterInfo chapter = dic_Chapters[info.m_ChapterID];
            int pos = info.m_Index - 1;
            info.m_IsOpen = chapter.m_IsOpen && (pos == 0 || chapter.GetFuben(chapter.m_Config.FuBenIds[pos - 1]).m_IsPass);
        }

        public FuBenInfo GetFuBenInfoByID(int id)
        {
            InitChapters();
            QuestMapConfig config = QuestMapConfig.Get(id);
            ChapterInfo chapter;
            if (config == null || !dic_Chapters.TryGetValue(config.SubType, out chapter))
            {
                return null;
            }
            return chapter.GetFuben(id);
        }

        public int GetChapterID(int fubenId)
        {
            QuestMapConfig config = QuestMapConfig.Get(fubenId);
            return config == null ? 0 : config.SubType;
        }

        /// <summary>
        /// One-based position of the dungeon in the chapter; 0 when it is not there.
        /// </summary>
        public int getFubenIndex(int chapterId, int fubenId)
        {
            ChapterInfo chapter;
            if (!dic_Chapters.TryGetValue(chapterId, out chapter))
            {
                return 0;
            }
            return chapter.m_Config.FuBenIds.IndexOf(fubenId) + 1;
        }

        /// <summary>
        /// The next dungeon of the same chapter, or the first of the next chapter of that type; 0
        /// after the last one.
        /// </summary>
        public int GetNextFubenByid(int id)
        {
            int chapterId = GetChapterID(id);
            ChapterInfo chapter;
            if (!dic_Chapters.TryGetValue(chapterId, out chapter))
            {
                return 0;
            }
            List<int> ids = chapter.m_Config.FuBenIds;
            int pos = ids.IndexOf(id);
            if (pos + 1 < ids.Count)
            {
                return ids[pos + 1];
            }
            ChapterInfo next = GetChaptersByType(chapter.m_ChapterType).FirstOrDefault(c => c.m_ChapterID > chapterId);
            return next == null || next.m_Config.FuBenIds.Count == 0 ? 0 : next.m_Config.FuBenIds[0];
        }

        private List<ChapterInfo> GetChaptersByType(int type)
        {
            InitChapters();
            return dic_Chapters.Values.Where(c => c.m_ChapterType == type).OrderBy(c => c.m_ChapterID).ToList();
        }

        public int GetChaptersCounts(int type)
        {
            return GetChaptersByType(type).Count;
        }

        /// <summary>
        /// The last open chapter of the story type, or of the given type; 0 when none is open.
        /// </summary>
        public int GetLastChapter()
        {
            return GetLastChapter((int)QuestMapType.QMT_USUAL);
        }

        public int GetLastChapter(int type)
        {
            ChapterInfo last = GetChaptersByType(type).LastOrDefault(c => c.m_IsOpen);
            return last == null ? 0 : last.m_ChapterID;
        }

        /// <summary>
        /// The chapter to show for a type: the first open one not yet fully passed, else the last
        /// open one.
        /// </summary>
        public int GetCurrentChapterInfo(int type)
        {
            foreach (ChapterInfo chapter in GetChaptersByType(type))
            {
                if (chapter.m_IsOpen && chapter.dic_FuBens.Values.Any(f => !f.m_IsPass))
                {
                    return chapter.m_ChapterID;
                }
            }
            return GetLastChapter(type);
        }

        /// <summary>
        /// Whether every dungeon of every chapter of the type has been passed.
        /// </summary>
        public bool GetAllChapterStateByType(int type)
        {
            return GetChaptersByType(type).All(c => c.dic_FuBens.Values.All(f => f.m_IsPass));
        }

        public bool isChapterOpen(int chapterId)
        {
            ChapterInfo chapter;
            return dic_Chapters.TryGetValue(chapterId, out chapter) && chapter.m_IsOpen;
        }

        public bool isFubenOpen(int id)
        {
            FuBenInfo info = GetFuBenInfoByID(id);
            return info != null && info.m_IsOpen;
        }

        /// <summary>
        /// Whether the current chapter's dungeons have all been passed.
        /// </summary>
        public bool IsPassTheChapte()
        {
            ChapterInfo chapter;
            return dic_Chapters.TryGetValue(CurrentChapter, out chapter) && chapter.dic_FuBens.Values.All(f => f.m_IsPass);
        }

        /// <summary>
        /// The first dungeon of the first story chapter.
        /// </summary>
        public int GetFirstFuBenId()
        {
            ChapterInfo first = GetChaptersByType((int)QuestMapType.QMT_USUAL).FirstOrDefault();
            return first == null || first.m_Config.FuBenIds.Count == 0 ? 0 : first.m_Config.FuBenIds[0];
        }

        /// <summary>
        /// The maps the dungeon is played on, in order.
        /// </summary>
        public int[] GetCopyPositionInfo(int id)
        {
            QuestMapConfig config = QuestMapConfig.Get(id);
            return config == null ? new int[0] : config.MapId;
        }

        /// <summary>
        /// Chapters of the current chapter type as a Lua list (1..n) of their ChapterInfo.
        /// </summary>
        public LuaTable GetChapterConfigLuaTable()
        {
            LuaTable table = LuaScriptMgr.Instance.NewTable();
            List<ChapterInfo> chapters = GetChaptersByType(mChapterType);
            for (int i = 0; i < chapters.Count; i++)
            {
                table.RawSet(i + 1, chapters[i]);
            }
            return table;
        }

        /// <summary>
        /// Open, and the role can pay its energy (Vitality) and boss keys (BossVitality).
        /// </summary>
        public bool CanEnter(int id)
        {
            QuestMapConfig config = QuestMapConfig.Get(id);
            if (config == null || !isFubenOpen(id))
            {
                return false;
            }
            return DataManager.Instance.Energy >= config.Vitality && DataManager.Instance.BossKeyCount >= config.BossVitality;
        }
        #endregion

        #region 进入 结束
        /// <summary>
        /// Makes the dungeon the current one and asks the server to enter it.
        /// </summary>
        public void EnterCopy(int id)
        {
            LastFubenInfo = CurrentInfo;
            m_CurrCopyId = id;
            mQuestMapConfig = QuestMapConfig.Get(id);
            CopyType = (E_COPY_TYPE)mQuestMapConfig.Type;
            CurrentChapter = mQuestMapConfig.SubType;
            CurrentInfo = GetFuBenInfoByID(id);
            SendEnterCopyMessage();
        }

        /// <summary>
        /// Plays the current dungeon again.
        /// </summary>
        public void ReEnterStage()
        {
            EnterCopy(m_CurrCopyId);
        }

        public void SendEnterCopyMessage()
        {
            mHasEndRes = false;
            DungeonsEnterReq req = new DungeonsEnterReq();
            req.id = (uint)m_CurrCopyId;
            LuaHelper.GetNetManager.SendMessage(req);
        }

        /// <summary>
        /// On success the dungeon's drops are kept by monster; the answer goes on to Lua, which
        /// loads the dungeon's first map.
        /// </summary>
        private void OnDungeonsEnterRes(byte[] data)
        {
            DungeonsEnterRes res = new DungeonsEnterRes();
            res.Read(new CReadStream(data));
            EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PVEDungeosCommand_DungeonsEnterRes, res);
            if (res.ret != 1)
            {
                Util.ShowErrorToast(res.ret, "Enter Failed");
                return;
            }
            ResetCopy();
            mCopyMapInfo = res.mapInfo;
            Dictionary<int, DropItem> copyDrops = new Dictionary<int, DropItem>();
            foreach (DropItem item in res.mapInfo.droplist)
            {
                copyDrops[(int)item.id] = item;
            }
            dic_RanDropItems[0] = copyDrops;
            foreach (CopyMapMonsterInfo monster in res.mapInfo.mosterDropList)
            {
                Dictionary<int, DropItem> drops = new Dictionary<int, DropItem>();
                foreach (DropItem item in monster.drop)
                {
                    drops[(int)item.id] = item;
                }
                dic_DropItems[(int)monster.index] = drops;
                CopyDrop[(int)monster.index] = (NpcDropType)mQuestMapConfig.LootType;
                m_MonsterIndexIds.Add((int)monster.index);
            }
        }

        /// <summary>
        /// Ends the dungeon being played with the given end type (END_WIN for a win).
        /// </summary>
        public void EndCopy(int endType)
        {
            m_CopyEndType = endType;
            IsGameOver = true;
            SendEndCopyMessage(endType);
        }

        public void SendEndCopyMessage(int endType)
        {
            DungeonsEndReq req = new DungeonsEndReq();
            req.id = (uint)m_CurrCopyId;
            req.endType = (uint)endType;
            req.star = endType == END_WIN && mQuestMapConfig != null ? (uint)EvaluateStar(mQuestMapConfig.GatesCondition, null, false) : 0;
            LuaHelper.GetNetManager.SendMessage(req);
        }

        /// <summary>
        /// The result: exp and gold gained; a win marks the dungeon passed and opens the next.
        /// </summary>
        private void OnDungeonsEndRes(byte[] data)
        {
            DungeonsEndRes res = new DungeonsEndRes();
            res.Read(new CReadStream(data));
            mEndRes = res;
            mHasEndRes = true;
            IsGameOver = true;
            m_CopyEndType = (int)res.endType;
            GetExpNum = (int)res.exp;
            GetGoldNum = (int)res.money;
            Exp_Gained = res.exp;
            if (res.endType == END_WIN && CurrentInfo != null)
            {
                theLastFubenInfo = CurrentInfo;
                CurrentInfo.m_IsPass = true;
                ChangerChapterState(CurrentInfo.m_ChapterID);
                int next = GetNextFubenByid(CurrentInfo.m_FuBenID);
                if (next != 0 && GetChapterID(next) != CurrentInfo.m_ChapterID)
                {
                    ChangerChapterState(GetChapterID(next));
                }
            }
            EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PVEDungeosCommand_DungeonsEndRes, res);
        }

        /// <summary>
        /// Stars earned from the pass conditions (GatesCondition, e.g. STAR#3, STAR#2, STAR#1):
        /// the fight counts as meeting the first condition whose time limit (seconds) FinishTime is
        /// within, scoring 3 for the first, 2 for the second, 1 otherwise. The label, when given,
        /// shows the count; showTime adds the finish time.
        /// </summary>
        public int EvaluateStar(int[] conditions, UILabel label, bool showTime)
        {
            int star = 1;
            if (conditions != null)
            {
                for (int i = 0; i < conditions.Length && i < 2; i++)
                {
                    if (conditions[i] > 0 && FinishTime <= conditions[i])
                    {
                        star = 3 - i;
                        break;
                    }
                }
            }
            if (label != null)
            {
                label.text = showTime ? star + " (" + (int)FinishTime + "s)" : star.ToString();
            }
            return star;
        }

        /// <summary>
        /// Forgets what the last dungeon dropped and who was standing in it.
        /// </summary>
        public void ResetCopy()
        {
            mCopyMapInfo = null;
            dic_DropItems.Clear();
            dic_RanDropItems.Clear();
            KillMonsters.Clear();
            CopyDrop.Clear();
            m_MonsterIndexIds.Clear();
            m_ChestIndexIds.Clear();
            m_coin_num = 0;
            m_item_num = 0;
            CurrentComBo = 0;
            MaxComBo = 0;
            IsGameOver = false;
            IsCounting = false;
            FinishTime = 0;
        }

        /// <summary>
        /// The story resource to load for a scene: true with the dungeon's end story (over) when
        /// the scene is the dungeon's last map; "0" means no story.
        /// </summary>
        public bool CheckLastScene(int sceneId, out string scene)
        {
            scene = string.Empty;
            if (mQuestMapConfig == null || mQuestMapConfig.MapId == null || mQuestMapConfig.MapId.Length == 0
                || mQuestMapConfig.MapId[mQuestMapConfig.MapId.Length - 1] != sceneId)
            {
                return false;
            }
            if (mQuestMapConfig.over != "0")
            {
                scene = mQuestMapConfig.over;
            }
            return true;
        }
        #endregion

        #region 掉落
        /// <summary>
        /// A monster died: its drops count as gained (coins apart from items).
        /// </summary>
        public void RemoveMonsterByDead(int index)
        {
            if (!m_MonsterIndexIds.Remove(index))
            {
                return;
            }
            CopyMapMonsterInfo monster = mCopyMapInfo.mosterDropList.FirstOrDefault(m => m.index == index);
            if (monster != null)
            {
                KillMonsters.Add(monster);
                CountDrops(monster.drop);
            }
        }

        public void RemoveChestByDead(int index)
        {
            if (m_ChestIndexIds.Remove(index))
            {
                Dictionary<int, DropItem> drops;
                if (dic_DropItems.TryGetValue(index, out drops))
                {
                    CountDrops(drops.Values);
                }
            }
        }

        private void CountDrops(IEnumerable<DropItem> drops)
        {
            foreach (DropItem item in drops)
            {
                if (item.type == 3 && item.id == (uint)MONEY_TYPE.MT_GOLD)
                {
                    m_coin_num += (int)item.count;
                }
                else
                {
                    m_item_num += (int)item.count;
                }
            }
        }

        /// <summary>
        /// What the current dungeon can drop: its own drops and every monster's, equal kinds merged.
        /// </summary>
        public List<DropItemInfo> GetDropList()
        {
            List<DropItemInfo> list = new List<DropItemInfo>();
            if (mCopyMapInfo == null)
            {
                return list;
            }
            AddDrops(list, mCopyMapInfo.droplist);
            foreach (CopyMapMonsterInfo monster in mCopyMapInfo.mosterDropList)
            {
                AddDrops(list, monster.drop);
            }
            return list;
        }

        private static void AddDrops(List<DropItemInfo> list, IEnumerable<DropItem> drops)
        {
            foreach (DropItem item in drops)
            {
                DropItemInfo same = list.FirstOrDefault(i => i.type == item.type && i.id == item.id);
                if (same == null)
                {
                    list.Add(new DropItemInfo(item));
                }
                else
                {
                    same.count += item.count;
                }
            }
        }

        /// <summary>
        /// What the killed monsters dropped so far, as a Lua list (1..n) of DropItem.
        /// </summary>
        public LuaTable DropItems()
        {
            LuaTable table = LuaScriptMgr.Instance.NewTable();
            int n = 0;
            foreach (CopyMapMonsterInfo monster in KillMonsters)
            {
                foreach (DropItem item in monster.drop)
                {
                    table.RawSet(++n, item);
                }
            }
            return table;
        }
        #endregion

        #region 扫荡
        /// <summary>
        /// Sweeps a passed dungeon count times.
        /// </summary>
        public void SweepCopy(uint id, uint count)
        {
            m_CurrCopyId = (int)id;
            mQuestMapConfig = QuestMapConfig.Get((int)id);
            CurSweepFuBen = GetFuBenInfoByID((int)id);
            m_LastSweepCount = (int)count;
            DungeonsSweepReq req = new DungeonsSweepReq();
            req.id = id;
            req.count = count;
            LuaHelper.GetNetManager.SendMessage(req);
        }

        /// <summary>
        /// The last sweep again, as many runs.
        /// </summary>
        public void ReSweepCopy()
        {
            SweepCopy((uint)m_CurrCopyId, (uint)m_LastSweepCount);
        }

        private void OnDungeonsSweepRes(byte[] data)
        {
            DungeonsSweepRes res = new DungeonsSweepRes();
            res.Read(new CReadStream(data));
            if (res.ret == 1)
            {
                isSweep = true;
                mSweepList = res.sweepList;
                SweepExp = res.exp;
                SweepCount = res.sweepList.Count;
                Sweep_Exp_Total = 0;
                for (int i = 0; i < res.exp.Count; i++)
                {
                    Sweep_Exp_Total += res.exp[i];
                }
            }
            else
            {
                Util.ShowErrorToast(res.ret, "Sweep Failed");
            }
            EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PVEDungeosCommand_DungeonsSweepRes, res);
        }

        /// <summary>
        /// Fills SweepDropItems with the drops of sweep run index.
        /// </summary>
        public void GetSweepDropItems(int index)
        {
            SweepDropItems = new List<DropItemInfo>();
            if (index >= 0 && index < mSweepList.Count)
            {
                AddDrops(SweepDropItems, mSweepList[index].droplist);
            }
        }

        /// <summary>
        /// The sweep energy the player can hold without buying more.
        /// </summary>
        public int GetSweepBaseUpper()
        {
            return mSweepInfo == null ? 0 : (int)mSweepInfo.max;
        }

        /// <summary>
        /// What one sweep of the current dungeon costs: vitality, bossVitality and sweepEnergy (1).
        /// </summary>
        public LuaTable GetSweepNeed()
        {
            LuaTable table = LuaScriptMgr.Instance.NewTable();
            table.RawSet("vitality", mQuestMapConfig == null ? 0 : mQuestMapConfig.Vitality);
            table.RawSet("bossVitality", mQuestMapConfig == null ? 0 : mQuestMapConfig.BossVitality);
            table.RawSet("sweepEnergy", 1);
            return table;
        }

        /// <summary>
        /// Sweeps of the current dungeon the player can pay for now: one sweep energy and the
        /// dungeon's vitality and boss keys each.
        /// </summary>
        public int GetMaxSweepCount()
        {
            if (mQuestMapConfig == null)
            {
                return 0;
            }
            int count = DataManager.Instance.SweepEnergy;
            if (mQuestMapConfig.Vitality > 0)
            {
                count = System.Math.Min(count, DataManager.Instance.Energy / mQuestMapConfig.Vitality);
            }
            if (mQuestMapConfig.BossVitality > 0)
            {
                count = System.Math.Min(count, DataManager.Instance.BossKeyCount / mQuestMapConfig.BossVitality);
            }
            return count;
        }

        /// <summary>
        /// The lowest VIP level that may sweep (VipConfig.CanSweep); 0 when none may.
        /// </summary>
        public int GetSweepNeedLevel()
        {
            foreach (VipConfig vip in VipConfig.dic.Values.OrderBy(v => v.VIPLv))
            {
                if (vip.CanSweep > 0)
                {
                    return vip.VIPLv;
                }
            }
            return 0;
        }

        /// <summary>
        /// Whether the player's VIP level allows buying more sweeps today (VipConfig.BuyStoryDungeonCount).
        /// </summary>
        public static bool canBuySweepLimit()
        {
            VipConfig vip = VipConfig.Get(DataManager.Instance.RoleVIPLevel);
            return vip != null && Instance.mSweepInfo != null && Instance.mSweepInfo.curBuySweepCount < vip.BuyStoryDungeonCount;
        }
        #endregion

        #region 章节奖励
        private void OnGetChapterRewardRes(byte[] data)
        {
            GetChapterRewardRes res = new GetChapterRewardRes();
            res.Read(new CReadStream(data));
            if (res.ret == 1 && res.info != null)
            {
                int chapterId = (int)res.info.chapterId;
                ChapterPrize prize;
                if (!dic_chapterPrizInfo.TryGetValue(chapterId, out prize))
                {
                    prize = new ChapterPrize(chapterId);
                    dic_chapterPrizInfo[chapterId] = prize;
                }
                prize.rewards = (int)res.info.rewards;
                acquiredChapterBonusList.Add(res.info.chapterId);
            }
            EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PVEDungeosCommand_GetChapterRewardRes, res);
        }
        #endregion

        /// <summary>
        /// Asks for the dungeon's strategy (攻略); the answer goes to Lua.
        /// </summary>
        public void SendStrategyRequest(uint id)
        {
            DungeonsStrategyReq req = new DungeonsStrategyReq();
            req.id = id;
            LuaHelper.GetNetManager.SendMessage(req);
        }

        /// <summary>
        /// The unlock effect of a new dungeon: the effect object is shown over the target, the lock
        /// hidden; after delay seconds the effect is hidden again. index is the dungeon's position.
        /// </summary>
        public void PlayUnlockEffect(GameObject effect, GameObject target, int index, GameObject lockObj, int delay)
        {
            effect.transform.position = target.transform.position;
            effect.SetActive(true);
            if (lockObj != null)
            {
                lockObj.SetActive(false);
            }
            StartCoroutine(HideLater(effect, delay));
        }

        private System.Collections.IEnumerator HideLater(GameObject go, int delay)
        {
            yield return new WaitForSeconds(delay);
            if (go != null)
            {
                go.SetActive(false);
            }
        }

        /// <summary>
        /// Leaving a dungeon: forgets its state; the chapters stay.
        /// </summary>
        public void clearCache()
        {
            ResetCopy();
            mEndRes = null;
            mHasEndRes = false;
            isSweep = false;
            mSweepList = new List<CopyMapInfo>();
            SweepExp = new List<uint>();
            SweepCount = 0;
            SweepDropItems = new List<DropItemInfo>();
        }

        /// <summary>
        /// Logging out: forgets the chapters and progress too.
        /// </summary>
        public void Clear()
        {
            clearCache();
            dic_Chapters.Clear();
            dic_chapterPrizInfo.Clear();
            acquiredChapterBonusList.Clear();
            CurrentInfo = null;
            LastFubenInfo = null;
            theLastFubenInfo = null;
            mQuestMapConfig = null;
            m_CurrCopyId = 0;
        }
    }
}
