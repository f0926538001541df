using System.Collections.Generic;
using UnityEngine;

namespace SimpleFramework.Manager {
    /// <summary>
    /// The player's own state: who the player is, the money of each kind, teams, bag, mail and the
    /// red points the interface asks for. The static helpers read the live instance.
    /// </summary>
    public partial class DataManager
    {
        /// <summary>
        /// How many entries one page shows (a mail page holds this many mails).
        /// </summary>
        public const int SHOW_ITEM_COUNT = 10;

        /// <summary>
        /// The DataManager on the "GameManager" object, set when it wakes.
        /// </summary>
        public static DataManager Instance;

        #region 玩家信息
        public int PlayerId;
        public int YoumeImLoginId;
        public ulong PlayerUid;
        public int RoleId;
        public string RoleName = string.Empty;
        public int RoleLevel;
        public int RoleExp;
        public int RolePhotoId;
        public int JobTitleId;
        public int CharmTitleId;
        public uint WeaponType;
        public int GiftGridCount;
        public int RoleVIPLevel;
        public int forbidMask;
        public int ChangeNameCount;
        public int CurrentGuideId;
        public bool isLoginFirst = true;
        public bool ifUpRoleLevel;
        public MsgRoleInfo[] haveRole = new MsgRoleInfo[0];
        /// <summary>
        /// Server time minus client time, in seconds.
        /// </summary>
        public static long mTimeDiff;
        #endregion

        #region 货币
        public int Gold;
        public int TmpGold;
        public int Energy;
        public int arenaCoin;
        public int JJCTicket;
        public int SweepEnergy;
        public int MaxSweepEnergy;
        public int BossKeyCount;
        public int Diamond;
        public int Honor;
        public int TowerCoin;
        public int PVPHonor;
        public uint BossRushCoin;
        public int BlackBusinessGift;
        public int UsePassiveSkillPoints;
        public int WorldChatFreeTimes;
        public bool IsOpenWorldChatFree;
        public int BuyCoinFreeTimes;
        public int BuyJJCTicketFreeCount;
        public int JuedouChangCount;
        public int GuildMulPveCount;
        public int m_timeToCoin;
        public bool m_bossRushIsGet;

        /// <summary>
        /// Seconds until the next point of energy, as the server last told; the setter notes when.
        /// </summary>
        private int mRecoverEnergyTime;
        private float mRecoverEnergyStamp;
        public int RecoverEnergyTime
        {
            get { return mRecoverEnergyTime; }
            set { mRecoverEnergyTime = value; mRecoverEnergyStamp = Time.realtimeSinceStartup; }
        }
        #endregion

        #region 防沉迷
        public int IsAddicted;
        public int IsAddictedValue;
        public int AddictedTime;
        #endregion

        #region 队伍
        public int CurrTeamIndex;
        private static Dictionary<int, PartnerTeamInfo> mTeams = new Dictionary<int, PartnerTeamInfo>();
        private static Dictionary<int, int> mTeamFights = new Dictionary<int, int>();
        /// <summary>
        /// The fight of the current team; each value is also kept for that team's index.
        /// </summary>
        public int CurrentTeamFight
        {
            get { return GetTeamFightByIndex(CurrTeamIndex); }
            set { mTeamFights[CurrTeamIndex] = value; }
        }
        public static uint SelectedCaptainID;
        public Dictionary<uint, TeamPassiveInfo> dic_teampassiveinfo = new Dictionary<uint, TeamPassiveInfo>();
        #endregion

        #region 装备与背包
        public static int equipUpSelected;
        public int consumeMaterial;
        public int upDateLevel;
        public int upDateQuality;
        public EquipInfo qualityCallback;
        public ulong equipoldUid;
        public EquipInfo levelCallback;
        public EquipInfo StarCallback;
        public uint washenergy;
        public uint washgold;
        public uint washmoney;
        public ulong washequipuid;
        public Dictionary<int, List<uint>> dic_Plugins = new Dictionary<int, List<uint>>();
        public List<RunicInfo> list_ownRunics = new List<RunicInfo>();
        public List<NotifyChestInfo> list_notifyChestInfo = new List<NotifyChestInfo>();
        private static List<ItemInfo> mItems = new List<ItemInfo>();
        private static List<EquipInfo> mEquips = new List<EquipInfo>();
        private static List<GodheadInfo> mGodheads = new List<GodheadInfo>();
        private static Dictionary<uint, GiftInfo[]> mGifts = new Dictionary<uint, GiftInfo[]>();
        #endregion

        #region 活动与事件
        public Dictionary<int, ShopInfo> dic_Shops = new Dictionary<int, ShopInfo>();
        public Dictionary<int, RunBusiness> dic_runbusiness = new Dictionary<int, RunBusiness>();
        public List<ActivityTypeInfo> ActivityTypeList = new List<ActivityTypeInfo>();
        public bool IsNewCopyOpen;
        public bool ClickNpcByUI;
        private static List<uint> mJJCBuffIds = new List<uint>();
        private bool mActiveRedPoint;
        private bool mShopRedPoint;
        #endregion

        #region 界面状态
        private int mTeamFrameID;
        private bool mJumpTeamByQuest;
        private int mTeamFrameCopyType;
        private int mTeamFrameCopyId;
        private bool mUIMoving;
        private bool mShowBpTips;
        private string mMainCityClick;
        #endregion

        /// <summary>
        /// Fills the player's state from the server's player record.
        /// </summary>
        public void InitRoleData(PlayerInfoBase info)
        {
            PlayerId = (int)info.playerId;
            PlayerUid = info.playerUid;
            RoleName = info.name;
            RoleLevel = info.level;
            RoleId = (int)info.createRoleId;
            Gold = (int)info.gold;
            Diamond = (int)info.money;
            Energy = (int)info.energy;
            RoleExp = (int)info.exp;
            RoleVIPLevel = (int)info.vipLevel;
            CurrentGuideId = (int)info.guideId;
            YoumeImLoginId = (int)info.youmiPlayerId;
            forbidMask = (int)info.forbidMask;
            ChangeNameCount = (int)info.changeNameCount;
            RolePhotoId = (int)info.photoId;
            OnRoleDataInit();
        }

        /// <summary>
        /// 返回登录时清空玩家数据
        /// </summary>
        public void clear()
        {
            DefalultData();
            mDiffTipsMgr.ClearTipsData();
        }

        /// <summary>
        /// Puts the player's state back to what a new session starts with.
        /// </summary>
        public void DefalultData()
        {
            PlayerId = YoumeImLoginId = RoleId = RoleLevel = RoleExp = RolePhotoId = JobTitleId = CharmTitleId = 0;
            PlayerUid = 0;
            RoleName = string.Empty;
            WeaponType = 0;
            GiftGridCount = RoleVIPLevel = forbidMask = ChangeNameCount = CurrentGuideId = 0;
            Gold = TmpGold = Energy = arenaCoin = JJCTicket = SweepEnergy = MaxSweepEnergy = BossKeyCount = 0;
            Diamond = Honor = TowerCoin = PVPHonor = BlackBusinessGift = UsePassiveSkillPoints = 0;
            BossRushCoin = 0;
            mulPVECoin = JDCTicket = GHBTicket = Contribution = 0;
            RecoverEnergyTime = 0;
            CurrTeamIndex = 0;
            isLoginFirst = true;
            haveRole = new MsgRoleInfo[0];
            mTeams.Clear();
            mTeamFights.Clear();
            mItems.Clear();
            mEquips.Clear();
            mGodheads.Clear();
            mGifts.Clear();
            mJJCBuffIds.Clear();
            dic_Shops.Clear();
            dic_runbusiness.Clear();
            ActivityTypeList.Clear();
            mEmails = new List<MailInfo>();
            Email_Total_Page_Count = 1;
            IsNeedReqEmail = true;
            RandomEvents.Clear();
            PartnerEvents.Clear();
        }

        #region 货币
        /// <summary>
        /// Adds count (negative to spend) to the money of the given MONEY_TYPE.
        /// </summary>
        public static void AddMoney(int type, int count)
        {
            SetMoney(type, GetMoneyCount(type) + count);
        }

        /// <summary>
        /// How much of the given MONEY_TYPE the player holds; 0 for a kind the player has none of.
        /// </summary>
        public static int GetMoneyCount(int type)
        {
            DataManager d = Instance;
            switch ((MONEY_TYPE)type)
            {
                case MONEY_TYPE.MT_GOLD: return d.Gold;
                case MONEY_TYPE.MT_DIAMOND: return d.Diamond;
                case MONEY_TYPE.MT_ENERGY: return d.Energy;
                case MONEY_TYPE.MT_ARENACOIN: return d.arenaCoin;
                case MONEY_TYPE.MT_HONOR: return d.Honor;
                case MONEY_TYPE.MT_TOWERCOIN: return d.TowerCoin;
                case MONEY_TYPE.MT_PVPHONOR: return d.PVPHonor;
                case MONEY_TYPE.MT_BOSSRUSHCOIN: return (int)d.BossRushCoin;
                case MONEY_TYPE.MT_MULPVECOIN: return d.mulPVECoin;
                case MONEY_TYPE.MT_CONTRIBUTION: return d.Contribution;
                case MONEY_TYPE.MT_JJCTICKET: return d.JJCTicket;
                case MONEY_TYPE.MT_SWEEPENERGY: return d.SweepEnergy;
                case MONEY_TYPE.MT_BOSSKEY: return d.BossKeyCount;
            }
            return 0;
        }

        private static void SetMoney(int type, int count)
        {
            DataManager d = Instance;
            switch ((MONEY_TYPE)type)
            {
                case MONEY_TYPE.MT_GOLD: d.Gold = count; break;
                case MONEY_TYPE.MT_DIAMOND: d.Diamond = count; break;
                case MONEY_TYPE.MT_ENERGY: d.Energy = count; break;
                case MONEY_TYPE.MT_ARENACOIN: d.arenaCoin = count; break;
                case MONEY_TYPE.MT_HONOR: d.Honor = count; break;
                case MONEY_TYPE.MT_TOWERCOIN: d.TowerCoin = count; break;
                case MONEY_TYPE.MT_PVPHONOR: d.PVPHonor = count; break;
                case MONEY_TYPE.MT_BOSSRUSHCOIN: d.BossRushCoin = (uint)count; break;
                case MONEY_TYPE.MT_MULPVECOIN: d.mulPVECoin = count; break;
                case MONEY_TYPE.MT_CONTRIBUTION: d.Contribution = count; break;
                case MONEY_TYPE.MT_JJCTICKET: d.JJCTicket = count; break;
                case MONEY_TYPE.MT_SWEEPENERGY: d.SweepEnergy = count; break;
                case MONEY_TYPE.MT_BOSSKEY: d.BossKeyCount = count; break;
            }
        }

        /// <summary>
        /// The most the player can hold of a kind: sweep energy is capped by MaxSweepEnergy, the
        /// others are not capped.
        /// </summary>
        public static int GetMoneyCountMax(int type)
        {
            if (type == (int)MONEY_TYPE.MT_SWEEPENERGY)
            {
                return Instance.MaxSweepEnergy;
            }
            return int.MaxValue;
        }

        public static bool HasEnoughMoney(int type, int count)
        {
            return GetMoneyCount(type) >= count;
        }

        /// <summary>
        /// Seconds still to wait for the next point of energy, counted down from what the server
        /// last told.
        /// </summary>
        public static int GetRecoverEnergyTime()
        {
            DataManager d = Instance;
            int passed = (int)(Time.realtimeSinceStartup - d.mRecoverEnergyStamp);
            return System.Math.Max(0, d.mRecoverEnergyTime - passed);
        }

        /// <summary>
        /// Money of one kind from a drop string "type;id;count" whose id is the money kind.
        /// </summary>
        public static MoneyData GetMoneyData(string str)
        {
            DropItem drop = GetDropItemInfo(str);
            MoneyData data = new MoneyData();
            data.type = (int)drop.id;
            data.count = (int)drop.count;
            data.have = GetMoneyCount(data.type);
            return data;
        }
        #endregion

        #region 物品
        /// <summary>
        /// Reads a drop string "type;id;count" (type 3 is money, whose id is a MONEY_TYPE).
        /// </summary>
        public static DropItem GetDropItemInfo(string str)
        {
            DropItem drop = new DropItem();
            string[] parts = str.Split(';');
            drop.type = uint.Parse(parts[0]);
            drop.id = uint.Parse(parts[1]);
            drop.count = parts.Length > 2 ? uint.Parse(parts[2]) : 0;
            return drop;
        }

        /// <summary>
        /// The item of a drop string together with how many the player holds.
        /// </summary>
        public static ItemData GetItemData(string str)
        {
            DropItem drop = GetDropItemInfo(str);
            ItemData data = new ItemData();
            data.type = (int)drop.type;
            data.id = (int)drop.id;
            data.count = (int)drop.count;
            data.have = GetMaterialCount(data.type, data.id);
            return data;
        }

        /// <summary>
        /// How many of an item the player holds: money of type 3 (the id is the money kind),
        /// otherwise the bag items and equipment with that item id.
        /// </summary>
        public static int GetMaterialCount(int type, int id)
        {
            if (type == DropItem_Money)
            {
                return GetMoneyCount(id);
            }
            int count = 0;
            for (int i = 0; i < mItems.Count; i++)
            {
                if (mItems[i].itemId == id) count += (int)mItems[i].count;
            }
            for (int i = 0; i < mEquips.Count; i++)
            {
                if (mEquips[i].itemId == id) count++;
            }
            return count;
        }

        /// <summary>
        /// For each "type;id;count" entry of a "|" separated list: how many the player holds.
        /// </summary>
        public static int[] GetMaterialCount(string str)
        {
            string[] entries = str.Split('|');
            int[] counts = new int[entries.Length];
            for (int i = 0; i < entries.Length; i++)
            {
                DropItem drop = GetDropItemInfo(entries[i]);
                counts[i] = GetMaterialCount((int)drop.type, (int)drop.id);
            }
            return counts;
        }

        public static bool IsMaterialEnough(int type, int id, int count)
        {
            return GetMaterialCount(type, id) >= count;
        }

        /// <summary>
        /// True when the player holds every entry of a "|" separated list of "type;id;count".
        /// </summary>
        public static bool IsMaterialEnough(string str)
        {
            string[] entries = str.Split('|');
            for (int i = 0; i < entries.Length; i++)
            {
                DropItem drop = GetDropItemInfo(entries[i]);
                if (!IsMaterialEnough((int)drop.type, (int)drop.id, (int)drop.count))
                {
                    return false;
                }
            }
            return true;
        }

        private const int DropItem_Money = 3;

        /// <summary>
        /// The uid of the first bag item of the given type and item id; 0 when there is none.
        /// </summary>
        public static ulong GetMaterialUID(int type, int id)
        {
            for (int i = 0; i < mItems.Count; i++)
            {
                if (mItems[i].itemType == type && mItems[i].itemId == id) return mItems[i].uid;
            }
            return 0;
        }

        public static ItemInfo GetItemInfoByItemID(int itemId)
        {
            return mItems.Find(item => item.itemId == itemId);
        }

        public EquipInfo GetEquipInfoByItemID(uint itemId)
        {
            return mEquips.Find(equip => equip.itemId == itemId);
        }

        public EquipInfo GetEquipInfoByUid(int uid)
        {
            return mEquips.Find(equip => equip.uid == (ulong)uid);
        }

        public static uint GetEquipIDByUID(ulong uid)
        {
            EquipInfo equip = mEquips.Find(e => e.uid == uid);
            return equip != null ? equip.itemId : 0;
        }

        /// <summary>
        /// The next and the previous equipment id of the equipment bag, in bag order, round the end.
        /// </summary>
        public static int GetNextEquipID(int itemId)
        {
            return StepEquipID(itemId, 1);
        }

        public static int GetPrevEquipID(int itemId)
        {
            return StepEquipID(itemId, -1);
        }

        private static int StepEquipID(int itemId, int step)
        {
            int index = mEquips.FindIndex(e => e.itemId == itemId);
            if (index < 0)
            {
                return itemId;
            }
            index = (index + step + mEquips.Count) % mEquips.Count;
            return (int)mEquips[index].itemId;
        }

        /// <summary>
        /// The gifts the server listed for a gift type; empty when it listed none.
        /// </summary>
        public GiftInfo[] GetGiftList(uint type)
        {
            GiftInfo[] gifts;
            return mGifts.TryGetValue(type, out gifts) ? gifts : new GiftInfo[0];
        }

        /// <summary>
        /// Replaces the god-head cards of one slot kind (itemType) with the given list.
        /// </summary>
        public void updateGodHead(List<GodheadInfo> infos, int type)
        {
            mGodheads.RemoveAll(g => g.itemType == type);
            mGodheads.AddRange(infos);
        }

        public static bool IsHeroHave(int roleId)
        {
            MsgRoleInfo[] roles = Instance.haveRole;
            for (int i = 0; i < roles.Length; i++)
            {
                if (roles[i].roleId == roleId) return true;
            }
            return false;
        }
        #endregion

        #region 队伍
        public PartnerTeamInfo GetTeamInfo(int index)
        {
            PartnerTeamInfo team;
            return mTeams.TryGetValue(index, out team) ? team : null;
        }

        public void AddTeamInfo(int index, PartnerTeamInfo team)
        {
            mTeams[index] = team;
        }

        public Dictionary<int, PartnerTeamInfo> GetTeamDic()
        {
            return mTeams;
        }

        /// <summary>
        /// The member at the given place of a team; null when the team or the place is not there.
        /// </summary>
        public static PartnerNumberInfo GetMemberInfo(int teamIndex, int roleIndex)
        {
            PartnerTeamInfo team;
            if (!mTeams.TryGetValue(teamIndex, out team) || roleIndex < 0 || roleIndex >= team.roles.Count)
            {
                return null;
            }
            return team.roles[roleIndex];
        }

        /// <summary>
        /// The member of a team with the given role id; null when that role is not in the team.
        /// </summary>
        public static PartnerNumberInfo GetTeamMember(int teamIndex, int roleId)
        {
            PartnerTeamInfo team;
            if (!mTeams.TryGetValue(teamIndex, out team))
            {
                return null;
            }
            return team.roles.Find(r => r.id == roleId);
        }

        /// <summary>
        /// Puts another role at one place of a team.
        /// </summary>
        public void changeTeamRole(int teamIndex, int roleIndex, uint roleId)
        {
            PartnerNumberInfo member = GetMemberInfo(teamIndex, roleIndex);
            if (member != null)
            {
                member.id = roleId;
            }
        }

        /// <summary>
        /// The last fight value told for a team; 0 for a team never told.
        /// </summary>
        public static int GetTeamFightByIndex(int index)
        {
            int fight;
            return mTeamFights.TryGetValue(index, out fight) ? fight : 0;
        }
        #endregion

        #region 邮件
        /// <summary>
        /// The mails of one page (pages count from 1, SHOW_ITEM_COUNT mails to a page).
        /// </summary>
        public MailInfo[] GetEmailInfoByPage(int page)
        {
            int start = (page - 1) * SHOW_ITEM_COUNT;
            if (page < 1 || start >= mEmails.Count)
            {
                return new MailInfo[0];
            }
            return mEmails.GetRange(start, System.Math.Min(SHOW_ITEM_COUNT, mEmails.Count - start)).ToArray();
        }

        public bool GetMailRedPoint()
        {
            return mEmails.Count > 0;
        }
        #endregion

        #region 红点
        /// <summary>
        /// Works out whether any activity has a reward to take, keeps it and returns it.
        /// </summary>
        public bool SetActiveRedPoint()
        {
            mActiveRedPoint = ActivityTypeList.Exists(a => a.state == ActivityTypeInfo.STATE_CAN_RECEIVE);
            return mActiveRedPoint;
        }

        /// <summary>
        /// Works the activity red point out again and tells Lua when it changed.
        /// </summary>
        public void RefreshActiveRedPoint()
        {
            bool before = mActiveRedPoint;
            if (SetActiveRedPoint() != before)
            {
                EventMgr.Instance.BrocastEvent(GameLogicEvent.OnActiveRedPoint, mActiveRedPoint);
            }
        }

        /// <summary>
        /// True when a run-business trip is over and its goods wait to be taken.
        /// </summary>
        public bool GetRedPointRunBussiness()
        {
            foreach (RunBusiness run in dic_runbusiness.Values)
            {
                if (run.m_leveltime <= 0 && run.m_items != null && run.m_items.Count > 0) return true;
            }
            return false;
        }

        public void SetRedPointRunBussiness(GameObject go)
        {
            go.SetActive(GetRedPointRunBussiness());
        }

        /// <summary>
        /// Shows the quest red point when a quest of the player's is done.
        /// </summary>
        public void SetRedPointQuest(GameObject go)
        {
            go.SetActive(mQuestManager.HasDoneQuest);
        }

        /// <summary>
        /// Marks the shops red when one of them holds goods the player has not looked at.
        /// </summary>
        public void SetShopRedPointState()
        {
            foreach (ShopInfo shop in dic_Shops.Values)
            {
                if (shop.isNew) mShopRedPoint = true;
            }
        }

        /// <summary>
        /// The player has looked at the shops: clears their red point.
        /// </summary>
        public void SetRedPointShopState()
        {
            foreach (ShopInfo shop in dic_Shops.Values)
            {
                shop.isNew = false;
            }
            mShopRedPoint = false;
        }

        public void SetRedPointShop(GameObject go)
        {
            go.SetActive(mShopRedPoint);
        }

        public void SetRedPointBtnShop(GameObject go)
        {
            go.SetActive(mShopRedPoint);
        }

        /// <summary>
        /// Shows the sign-in red point while today's sign-in reward can be taken.
        /// </summary>
        public void SetRedPointSign(GameObject go)
        {
            go.SetActive(ActivityTypeList.Exists(a => a.id == ActivityTypeInfo.ID_DAILY_SIGN && a.state == ActivityTypeInfo.STATE_CAN_RECEIVE));
        }

        /// <summary>
        /// Points the main-city arrow at the new dungeon while one has opened.
        /// </summary>
        public void SetMainArrow(GameObject go)
        {
            go.SetActive(IsNewCopyOpen);
        }
        #endregion

        #region 竞技场
        /// <summary>
        /// The arena buff of today and of tomorrow, as the server last listed them; 0 when unknown.
        /// </summary>
        public uint GetTodayBuffId()
        {
            return mJJCBuffIds.Count > 0 ? mJJCBuffIds[0] : 0;
        }

        public uint GetTomorromBuffId()
        {
            return mJJCBuffIds.Count > 1 ? mJJCBuffIds[1] : 0;
        }
        #endregion

        #region 随机事件
        public List<RandomEvent> GetRandomEventShowList()
        {
            long now = Util.ClientUTC + mTimeDiff;
            return RandomEvents.FindAll(e => e.openTime <= now && now < (long)e.openTime + e.countTime);
        }
        #endregion

        #region 界面
        /// <summary>
        /// True once the group-skill close-up was turned off at the player's level.
        /// </summary>
        public bool IsCloseCopyShowGroupSkillCamera()
        {
            return CloseGroupSkillCameraLevel.Contains(RoleLevel);
        }

        /// <summary>
        /// Remembers which team frame to open and whether a quest jumped there.
        /// </summary>
        public void SetTeamFrameID(int frameId, bool byQuest)
        {
            mTeamFrameID = frameId;
            mJumpTeamByQuest = byQuest;
        }

        public int GetTeamFrameID()
        {
            return mTeamFrameID;
        }

        public bool IsJumpTeamByQuest()
        {
            return mJumpTeamByQuest;
        }

        /// <summary>
        /// Remembers the dungeon the team frame opens on; GetTeamFrameID_copyId gives its id.
        /// </summary>
        public void SetTeamFrameID_copyId(int copyType, int copyId)
        {
            mTeamFrameCopyType = copyType;
            mTeamFrameCopyId = copyId;
        }

        public int GetTeamFrameID_copyId()
        {
            return mTeamFrameCopyId;
        }

        public void ResetClickNpcByUI()
        {
            ClickNpcByUI = false;
        }

        /// <summary>
        /// A main-city object was touched from the interface: keeps its name and marks the click.
        /// </summary>
        public void MainCityProcessClick(string name)
        {
            mMainCityClick = name;
            ClickNpcByUI = true;
        }

        public void SetUIMoving(bool moving)
        {
            mUIMoving = moving;
        }

        /// <summary>
        /// Shows or hides the battle-power tip by the EI_BP_CHANGE event.
        /// </summary>
        public void ShowBpTips()
        {
            mShowBpTips = true;
            EventMgr.Instance.DispatchEvent<bool>(new CoreEvent<bool>(EVENT_TYPE.EI_BP_CHANGE, true));
        }

        public void HideBpTips()
        {
            mShowBpTips = false;
            EventMgr.Instance.DispatchEvent<bool>(new CoreEvent<bool>(EVENT_TYPE.EI_BP_CHANGE, false));
        }

        /// <summary>
        /// Shows the text object while no guide step is running.
        /// </summary>
        public void SetTextGoState(GameObject go)
        {
            go.SetActive(!IsLeadState());
        }

        /// <summary>
        /// True while a guide step runs.
        /// </summary>
        public bool IsLeadState()
        {
            return CurrentGuideId != 0;
        }

        /// <summary>
        /// True when the energy a daily dungeon of the given cost takes is there.
        /// </summary>
        public bool IsDailyConsumEnery(int cost)
        {
            return Energy >= cost;
        }

        public bool IsOpenWeb()
        {
            return WebOpenStatus[1] == 1;
        }

        public void OpenWeb()
        {
            WebOpenStatus[1] = 1;
        }

        public void CloseWeb()
        {
            WebOpenStatus[1] = 0;
        }

        /// <summary>
        /// The mac address of the first network card that has one, as hex digits.
        /// </summary>
        public string GetMacAddress()
        {
            foreach (System.Net.NetworkInformation.NetworkInterface nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                string mac = nic.GetPhysicalAddress().ToString();
                if (mac.Length > 0) return mac;
            }
            return string.Empty;
        }
        #endregion
    }
}
