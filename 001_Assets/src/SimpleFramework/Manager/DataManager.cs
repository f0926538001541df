/*
 * Central holder of game-wide data. Private static fields keep one reference per feature manager
 * (quests, partners, equipment, chat, guild, shop, arena, activities and more), and matching
 * static read-only properties hand them out, so every caller sees the same object whichever
 * DataManager instance, if any, it holds. Each of those references starts as null and, having no
 * setter, can be assigned only from inside the class. Alongside them sit player values of two
 * kinds: public instance fields, which each DataManager instance owns separately, and instance
 * properties backed by static fields, which read and write one value shared by all instances. The
 * Lua wrapper class reads these members by the same names.
 */
using System.Collections.Generic;
using CsvHelper;
using UnityEngine;
using Assets.Scripts.Manager.databranch;
using ProtoBuf;

namespace SimpleFramework.Manager {
	/// <summary>
    /// 数据管理器与DataMgr相仿(重复)
    /// </summary>
    public partial class DataManager : BaseManager
    {
        /// <summary>
        /// 全局
        /// </summary>
        private static QuestManager mQuestManager = null;
        /// <summary>
        /// These four, like the documented fields around them, are private and static, so code
        /// outside the class reaches them only through the Get... properties below; until the class
        /// assigns them, those properties return null.
        /// </summary>
        private static GetDancerManager mGetDancerManager = null;
        private static Data_EquipSkillGiftManager mEquipSkillGiftManager = null;
        private static PartnerManager mPartnerManager = null;
        private static PartnerTableManager mPartnerTableManager = null;
        /// <summary>
        /// 玩家装备管理器
        /// </summary>
        private static PlayerEquipManager mPlayerEquipManager = null;
        /// <summary>
        /// 主界面信息管理器
        /// </summary>
        private static Data_MainInterfaceManager mMainInterfaceManager = null;
        /// <summary>
        /// 玩家装备管理器
        /// </summary>
        private static Data_PlayerEquipGridManager mPlayerEquipGridManager = null;
        /// <summary>
        /// 装备界面管理器
        /// </summary>
        private static Data_EquipFrameManager mEquipFrameManager = null;
        /// <summary>
        /// 任务对话管理器
        /// </summary>
        private static Data_QuestDialogueManager mMissionDialogueManager = null;
        /// <summary>
        /// 副本信息管理器
        /// </summary>
        private static Data_MulGateManager mMulGateManager = null;
        /// <summary>
        /// 每日副本信息管理器
        /// </summary>
        private static DailyDungeonManager mDailyDungeonManager = null;
        /// <summary>
        /// 竞技场管理器
        /// </summary>
        private static Data_ArenaManager mArenaManager = null;
        /// <summary>
        ///  聊天管理器
        /// </summary>
        private static ChatManager mChatManager = null;
        /// <summary>
        /// 抽卡跳转
        /// </summary>
        private static DrawManager mDrawManager = null;

        /// <summary>
        /// 世界跳转聊天
        /// </summary>
        private static WorldChatManager mWorldChatManager = null;
        /// <summary>
        /// 功能开启状态
        /// </summary>
        private static Data_MoudleOpenManager mMoudleOpenManager = null;
        /// <summary>
        /// 军团信息
        /// </summary>
        private static GuildManager mGuildManager = null;
        /// <summary>
        /// 查看玩家信息
        /// </summary>
        private static LookPlayerManager mLookPlayerManager = null;

        /// <summary>
        /// 职称房间数据
        /// </summary>
        private static JobTitleRoomManager mJobTitleRoomManager = null;
        /// <summary>
        /// vip信息
        /// </summary>
        private static VipManager mVipManager = null;
        /// <summary>
        /// 扫荡数据
        /// </summary>
        private static Data_SweepManager mSweepManager = null;
        /// <summary>
        /// 商店数据
        /// </summary>
        private static ShopManager mShopManager = null;

        /// <summary>
        /// 功能跳转管理类
        /// </summary>
        private static QuickWayManager mQuickWayManager = null;

        /// <summary>
        /// PVP竞技场
        /// </summary>
        private static PVPArenaManager mPVPArenaManager = null;

        /// <summary>
        /// 好友管理信息
        /// </summary>
        private static FriendManager mFriendManager = null;
        /// <summary>
        /// 组队副本
        /// </summary>
        private static Data_TeamCopyMgr mTeamCopyManager = null;
        /// <summary>
        /// 组队副本——副本序号
        /// </summary>
        private static Data_TeamCopyNumberMgr mTeamCopyNumberMgr = null;
        /// <summary>
        /// 爬塔管理类
        /// </summary>
        private static TowerManager mTowerManager = null;
        /// <summary>
        /// 魂兽悬赏管理类
        /// </summary>
        private static BossWantedManager mBossWantedManager = null;
        /// <summary>
        /// 活动管理类
        /// </summary>
        private static ActivityManager mActivityManager = null;
        /// <summary>
        /// 七日活动管理类(策划又去掉了)
        /// </summary>
        private static ActivitySevenManager mActivitySevenManager = null;

        /// <summary>
        /// 排行管理类
        /// </summary>
        private static RankManager mRankManager = null;
        /// <summary>
        /// 被邀请好友管理类
        /// </summary>
        private static Data_BeenInviteMgr mBeenInviteMgr = null;
        /// <summary>
        /// 羁绊buffs管理
        /// </summary>
        private static DiffTipsMgr mDiffTipsMgr = null;

        /// <summary>
        /// Feast界面数据管理
        /// </summary>
        private static Data_FeastManager mFeastMgr = null;
        /// <summary>
        /// 尤米神格背包管理器
        /// </summary>
        private static GodGridManager mGodGridManager = null;
        /// <summary>
        /// 登录管理器
        /// </summary>
        private static LoginManager mLoginManager = null;
        /// <summary>
        /// 在线奖励
        /// </summary>
        private static ActivityOnlineRewardManager mActivityOnlineRewardManager = null;


        /// <summary>
        /// 配对活动副本
        /// </summary>
        private static DataActivityCopyManager mDataActivityCopyManager = null;
        /// <summary>
        /// 塞西里亚
        /// </summary>
        private static DataRoyalBattleManager mDataRoyalBattleManager = null;

        /// <summary>
        /// Top排行——相关
        /// </summary>
        private static TopShowManager mTopShowManager = null;

        /// <summary>
        /// 魅力值管理
        /// </summary>
        private static CharmManager mCharmManager = null;

        #region 尤米组队PVE
        /// <summary>
        /// Instance field, unlike the static-backed properties further down: each DataManager
        /// instance gets its own MulPveShopData at construction, and swapping the reference on one
        /// instance leaves the others untouched.
        /// </summary>
        public MulPveShopData mulPveShopInfo = new MulPveShopData();
        #endregion

        #region 恶魔之城商店
        /// <summary>
        /// Same type as mulPveShopInfo but a separately allocated object, so data written for one
        /// shop never shows up in the other.
        /// </summary>
        public MulPveShopData bossrushShopInfo = new MulPveShopData();
        #endregion

        /// <summary>
        /// Plain public int starting at 0 on each instance; nothing here checks its range, so any
        /// value a caller writes, negative included, is kept as is.
        /// </summary>
        public int mulPVECoin = 0;

        /// <summary>
        /// Starts at 0 per instance and, like the other counters here, is read by Lua through the
        /// wrapper's get_JDCTicket.
        /// </summary>
        public int JDCTicket = 0;

        #region 公会boss相关
        /// <summary>
        /// The guild counters below are unvalidated public instance fields that start at 0 on each
        /// instance.
        /// </summary>
        public int GHBTicket = 0;
        public int Contribution = 0;
        /// <summary>
        /// Allocated empty per instance; as a public field it can be mutated in place or replaced
        /// outright, and code that kept the old list keeps seeing the old contents after a
        /// replacement.
        /// </summary>
        public List<int> GuildReward = new List<int>();
        public int GuildWeekHuoyueReward = 0;
        public int GuildQiandao = 0;
        #endregion

        /// <summary>
        /// False by default on every new instance.
        /// </summary>
        public bool CreateRole = false;

        /// <summary>
        /// Also starts false per instance; it is an ordinary field, not backed by a shared static
        /// like the properties below.
        /// </summary>
        public bool IsNewTeamServer = false;
        /// <summary>
        /// Public static lists, unlike the instance fields above: there is one RandomEvents list
        /// for the whole process, reached as DataManager.RandomEvents, and because the field is
        /// writable, assigning a new list replaces it for every reader that looks it up afterwards.
        /// </summary>
        public static List<RandomEvent> RandomEvents = new List<RandomEvent>();
        /// <summary>
        /// Same sharing rules as RandomEvents, holding PartnerEvent entries instead.
        /// </summary>
        public static List<PartnerEvent> PartnerEvents = new List<PartnerEvent>();

        #region Email
        private static List<MailInfo> _mEmails = new List<MailInfo>();
        /// <summary>
        /// Instance property over a static field: reading mEmails through any DataManager returns
        /// the same list, and setting it through one instance replaces it for all of them. The
        /// setter accepts null, after which every reader gets null.
        /// </summary>
        public List<MailInfo> mEmails { get { return _mEmails; } set { _mEmails = value; } }


        private static int mEmailTotalPageCount = 1;
        /// <summary>
        /// Shared total page count, starting at 1 rather than 0; the setter stores whatever it is
        /// given without clamping.
        /// </summary>
        public int Email_Total_Page_Count { get { return mEmailTotalPageCount; } set { mEmailTotalPageCount = value; } }

        private static bool mIsNeedReqEmail = true;
        /// <summary>
        /// Shared flag that starts true, so the first read after startup reports that mail should
        /// be requested; like the other static-backed properties, one instance's write is visible
        /// through every instance.
        /// </summary>
        public bool IsNeedReqEmail
        {
            get { return mIsNeedReqEmail; }
            set { mIsNeedReqEmail = value; }
        }
        #endregion

        /// <summary>
        /// Fixed two-element array, both entries 0 at start, shared by all instances.
        /// </summary>
        private static int [] mWebOpenStatus = new int[2];
        /// <summary>
        /// Getter only, but it returns the array itself, so callers can overwrite its two elements
        /// and the change is seen everywhere; indices other than 0 and 1 throw
        /// IndexOutOfRangeException.
        /// </summary>
        public int[] WebOpenStatus { get { return mWebOpenStatus; } }

        /// <summary>
        /// 经验继承
        /// </summary>
        private static int mExpTotal = 10000;
        /// <summary>
        /// Shared value that starts at 10000; the setter stores any int without checks.
        /// </summary>
        public int ExpTotal { get { return mExpTotal; } set { mExpTotal = value; } }
        #region 根据策略需求添加
        /// <summary>
        /// 日常副本挑战信息——为挑战的次数
        /// </summary>
        private static int mDailyDungeonChallenge_Remain = 2;
        /// <summary>
        /// Starts at 2, equal to the limit below. The setter does not clamp, so Remain can be set
        /// above DailyDungeonChallenge_Limit or below 0 and is returned unchanged.
        /// </summary>
        public int DailyDungeonChallenge_Remain { get { return mDailyDungeonChallenge_Remain; } set { mDailyDungeonChallenge_Remain = value; } }
        /// <summary>
        /// 日常副本挑战信息——挑战次数上限
        /// </summary>
        private static int mDailyDungeonChallenge_Limit = 2;
        /// <summary>
        /// Shared upper bound, also 2 at start; changing it does not adjust
        /// DailyDungeonChallenge_Remain.
        /// </summary>
        public int DailyDungeonChallenge_Limit { get { return mDailyDungeonChallenge_Limit; } set { mDailyDungeonChallenge_Limit = value; } }
        /// <summary>
        /// Shared static value starting at 0, read and written through the instance property on the
        /// next line.
        /// </summary>
        private static int mDailyDungeonChallenge_DiscountChapter = 0;
        public int DailyDungeonChallenge_DiscountChapter { get { return mDailyDungeonChallenge_DiscountChapter; } set { mDailyDungeonChallenge_DiscountChapter = value; } }

        /// <summary>
        /// 关闭魂力技能等镜头时的等级记录
        /// </summary>
        private static List<int> mCloseGroupSkillCameraLevel = new List<int>();
        /// <summary>
        /// Shared list, empty at start; unlike WebOpenStatus, the setter lets callers swap the
        /// whole list, and null is accepted.
        /// </summary>
        public List<int> CloseGroupSkillCameraLevel { get { return mCloseGroupSkillCameraLevel; } set { mCloseGroupSkillCameraLevel = value; } }
        #endregion
       
        /// <summary>
        /// The property's name is the same as its type's, GetDancerManager; C# tells them apart by
        /// context, and the Lua wrapper reaches it as DataManager.GetDancerManager.
        /// </summary>
        public static GetDancerManager GetDancerManager
        {
            get { return mGetDancerManager; }
        }
        /// <summary>
        /// 获取任务管理器
        /// </summary>
        /// <value>任务管理器</value>
        public static QuestManager GetQuestManager
        {
            // Plain accessor with no lazy creation: it returns the field as it stands, null until
            // the class assigns it.
            get { return mQuestManager; }
        }
        /// <summary>
        /// 神魂技能赠送
        /// </summary>
        public static Data_EquipSkillGiftManager GetEquipSkillGiftManager
        {
            // Returns the shared Data_EquipSkillGiftManager reference; like every accessor here it
            // is static, so it needs no DataManager instance.
            get { return mEquipSkillGiftManager; }
        }
        /// <summary>
        /// 获得伙伴管理器
        /// </summary>

        public static PartnerManager GetPartnerManager
        {
            // PartnerManager and the PartnerTableManager below carry the same summary, but they
            // are separate types stored in separate fields.
            get { return mPartnerManager; }
        }

        /// <summary>
        /// 获得伙伴管理器
        /// </summary>
        public static PartnerTableManager GetPartnerTableManager
        {
            // Returns mPartnerTableManager, a field distinct from mPartnerManager despite the
            // shared summary.
            get { return mPartnerTableManager; }
        }
        /// <summary>
        /// 玩家装备管理器
        /// </summary>
        public static PlayerEquipManager GetPlayerEquipManager
        {
            // Reads mPlayerEquipManager; the grid manager below shares this summary text but is a
            // different type and field.
            get { return mPlayerEquipManager; }
        }
        /// <summary>
        /// 主界面信息管理器
        /// </summary>
        public static Data_MainInterfaceManager GetMainInterfaceManager
        {
            // Returns the shared Data_MainInterfaceManager field as is, null included.
            get { return mMainInterfaceManager; }
        }
        /// <summary>
        /// 玩家装备管理器
        /// </summary>
        public static Data_PlayerEquipGridManager GetPlayerEquipGridManager
        {
            // Returns mPlayerEquipGridManager of type Data_PlayerEquipGridManager, distinct from
            // the PlayerEquipManager accessor above.
            get { return mPlayerEquipGridManager; }
        }
        /// <summary>
        /// 获得装备界面管理器
        /// </summary>
        public static Data_EquipFrameManager GetEquipFrameManager
        {
            // Returns the shared Data_EquipFrameManager; callers must handle null until it is
            // assigned.
            get { return mEquipFrameManager; }
        }
        /// <summary>
        ///  获得任务对话管理器
        /// </summary>
        public static Data_QuestDialogueManager GetQuestDialogueManager
        {
            // The public name says Quest while the field is named mMissionDialogueManager; Lua sees
            // it as GetQuestDialogueManager.
            get { return mMissionDialogueManager; }
        }
        /// <summary>
        /// 副本信息管理器
        /// </summary>
        public static Data_MulGateManager GetMulGateManager
        {
            // Returns the shared Data_MulGateManager reference unchanged.
            get { return mMulGateManager; }
        }
        /// <summary>
        /// 每日副本信息管理器
        /// </summary>
        public static DailyDungeonManager GetDailyDungeonManager
        {
            // Returns mDailyDungeonManager; the daily challenge counts above are stored on
            // DataManager itself as separate static fields.
            get { return mDailyDungeonManager; }
        }

        /// <summary>
        /// 竞技场管理器
        /// </summary>
        public static Data_ArenaManager GetArenaManager
        {
            // Returns the shared Data_ArenaManager; the PVP arena has its own accessor,
            // GetPVPArenaManager, backed by a separate field.
            get { return mArenaManager; }
        }
        /// <summary>
        /// 聊天管理器
        /// </summary>
        public static ChatManager GetChatManager
        {
            // Returns mChatManager; world chat is held in a separate field behind
            // GetWorldChatManager.
            get { return mChatManager; }
        }

        /// <summary>
        /// 获取抽卡跳转数据管理器
        /// </summary>
        public static DrawManager GetDrawManager
        {
            // Returns the shared DrawManager reference as stored.
            get { return mDrawManager; }
        }
        /// <summary>
        /// 获取世界聊天数据
        /// </summary>
        public static WorldChatManager GetWorldChatManager
        {
            // Returns mWorldChatManager, separate from mChatManager.
            get { return mWorldChatManager; }
        }
        /// <summary>
        /// 获取功能开启数据管理
        /// </summary>
        public static Data_MoudleOpenManager GetMoudleOpenManager
        {
            // Returns the shared Data_MoudleOpenManager; the spelling Moudle is part of both the
            // type and property names and must be kept when calling them.
            get { return mMoudleOpenManager; }
        }
        /// <summary>
        /// 获取军团数据信息
        /// </summary>
        public static GuildManager GetGuildManager
        {
            // Returns mGuildManager; guild counters such as GHBTicket and GuildReward are instance
            // fields on DataManager, not reached through this property.
            get { return mGuildManager; }
        }
        /// <summary>
        /// 获取查看玩家信息
        /// </summary>
        public static LookPlayerManager GetLookPlayerManager
        {
            // Returns mLookPlayerManager; the one-line accessors that follow work the same way,
            // each returning its static field unchanged.
            get { return mLookPlayerManager; }
        }

        /// <summary>
        /// 职称房间数据
        /// </summary>
        public static JobTitleRoomManager GetJobTitleRoomManager { get { return mJobTitleRoomManager; } }
        /// <summary>
        /// vip信息
        /// </summary>
        public static VipManager GetVipManager { get { return mVipManager; } }

        /// <summary>
        /// 扫荡信息
        /// </summary>
        public static Data_SweepManager GetSweepManager { get { return mSweepManager; } }
        /// <summary>
        /// 商店数据信息
        /// </summary>
        public static ShopManager GetShopManager { get { return mShopManager; } }

        /// <summary>
        /// 功能跳转数据管理类
        /// </summary>
        public static QuickWayManager GetQuickWayManager { get { return mQuickWayManager; } }
        /// <summary>
        /// pvp阵法数据管理类
        /// </summary>
        public static PVPArenaManager GetPVPArenaManager { get { return mPVPArenaManager; } }
        /// <summary>
        /// 好友信息数据管理类
        /// </summary>
        public static FriendManager GetFriendManager { get { return mFriendManager; } }
        /// <summary>
        ///  组队副本
        /// </summary>
        public static Data_TeamCopyMgr GetTeamCopyManager { get { return mTeamCopyManager; } }
        /// <summary>
        ///  组队副本——副本序号 
        /// </summary>
        public static Data_TeamCopyNumberMgr GetTeamCopyNumberMgr { get { return mTeamCopyNumberMgr; } }
        /// <summary>
        /// 爬塔管理类
        /// </summary>
        public static TowerManager GetTowerManager { get { return mTowerManager; } }
        /// <summary>
        /// 魂兽悬赏管理类
        /// </summary>
        public static BossWantedManager GetBossWantedManager { get { return mBossWantedManager; } }
        /// <summary>
        /// 活动数据类
        /// </summary>
        public static ActivityManager GetActivityManager { get { return mActivityManager; } }
        /// <summary>
        /// 七日活动管理类
        /// </summary>
        public static ActivitySevenManager GetActivitySevenManager { get { return mActivitySevenManager; } }
        /// <summary>
        /// 在线奖励管理类
        /// </summary>
        public static ActivityOnlineRewardManager GetActivityOnlineRewardManager { get { return mActivityOnlineRewardManager; } }
        /// <summary>
        /// 排行管理类
        /// </summary>
        public static RankManager GetRankManager { get { return mRankManager; } }
        /// <summary>
        /// 被邀请好友管理类
        /// </summary>
        public static Data_BeenInviteMgr GetBeenInviteMgr { get { return mBeenInviteMgr; } }
        /// <summary>
        /// 获取羁绊管理类
        /// </summary>
        public static DiffTipsMgr GetDiffTipsMgr { get { return mDiffTipsMgr; } }
        /// <summary>
        /// Feast界面数据管理
        /// </summary>
        public static Data_FeastManager GetFeastMgr { get { return mFeastMgr; } }
        /// <summary>
        /// 尤米神格背包管理器
        /// </summary>
        public static GodGridManager GetGodGridManager { get { return mGodGridManager; } }
        /// <summary>
        /// 登录管理器
        /// </summary>
        public static LoginManager GetLoginManager { get { return mLoginManager; } }

        /// <summary>
        /// 配对活动副本
        /// </summary>
        public static DataActivityCopyManager GetDataActivityCopyManager { get { return mDataActivityCopyManager; } }
        /// <summary>
        /// 塞西里亚
        /// </summary>
        public static DataRoyalBattleManager GetDataRoyalBattleManager { get { return mDataRoyalBattleManager; } }

        /// <summary>
        /// 获取Top排行数据管理
        /// </summary>
        public static TopShowManager GetTopShowManager { get { return mTopShowManager; } }
        /// <summary>
        /// 魅力值管理
        /// </summary>
        public static CharmManager GetCharmManager { get { return mCharmManager; } }




	}
}
