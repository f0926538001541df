using System.Collections;
using System.Collections.Generic;
using Assets.Scripts.Manager.databranch;
using UnityEngine;
using VellavanCore;

namespace SimpleFramework.Manager {
    /// <summary>
    /// DataManager's start: it creates its managers when GameFacade adds it to the "GameManager"
    /// object, keeps the player's bag, mail and teams from the server, and sends the player's own
    /// requests.
    /// </summary>
    public partial class DataManager
    {
        private static LimitActivityManager mLimitActivityManager = null;
        private static GodsTrialManager mGodsTrialManager = null;

        public static LimitActivityManager GetLimitActivityManager { get { return mLimitActivityManager; } }
        public static GodsTrialManager GetGodsTrialManager { get { return mGodsTrialManager; } }

        private Dictionary<string, Coroutine> mCoroutines = new Dictionary<string, Coroutine>();

        void Awake()
        {
            Instance = this;
            InitManager();
        }

        void Update()
        {
            mLoginManager.Update();
        }

        /// <summary>
        /// Creates every manager and registers the replies DataManager keeps itself.
        /// </summary>
        public void InitManager()
        {
            mQuestManager = new QuestManager();
            mQuestManager.Init();
            mGetDancerManager = new GetDancerManager();
            mGetDancerManager.Init();
            mPartnerManager = new PartnerManager();
            mPartnerManager.Init();
            mPartnerTableManager = new PartnerTableManager();
            mPlayerEquipManager = new PlayerEquipManager();
            mPlayerEquipManager.Init();
            mDailyDungeonManager = new DailyDungeonManager();
            mChatManager = new ChatManager();
            mDrawManager = new DrawManager();
            mWorldChatManager = new WorldChatManager();
            mGuildManager = new GuildManager();
            mLookPlayerManager = new LookPlayerManager();
            mJobTitleRoomManager = new JobTitleRoomManager();
            mJobTitleRoomManager.Init();
            mVipManager = new VipManager();
            mShopManager = new ShopManager();
            mQuickWayManager = new QuickWayManager();
            mPVPArenaManager = new PVPArenaManager();
            mPVPArenaManager.Init();
            mFriendManager = new FriendManager();
            mFriendManager.Init();
            mTowerManager = new TowerManager();
            mTowerManager.Init();
            mBossWantedManager = new BossWantedManager();
            mActivityManager = new ActivityManager();
            mActivitySevenManager = new ActivitySevenManager();
            mRankManager = new RankManager();
            mDiffTipsMgr = new DiffTipsMgr();
            mGodGridManager = new GodGridManager();
            mLoginManager = new LoginManager();
            mActivityOnlineRewardManager = new ActivityOnlineRewardManager();
            mDataActivityCopyManager = new DataActivityCopyManager();
            mDataRoyalBattleManager = new DataRoyalBattleManager();
            mTopShowManager = new TopShowManager();
            mCharmManager = new CharmManager();
            mLimitActivityManager = new LimitActivityManager();
            mGodsTrialManager = new GodsTrialManager();
            InitBranches();

            NetworkManager net = LuaHelper.GetNetManager;
            net.RegisterNetWorkEvent(PlayerInfoCommand.MAX_CMD * 1000 + GetBagInfoRes.MIN_CMD, this, "OnGetBagInfoRes");
            net.RegisterNetWorkEvent(PlayerInfoCommand.MAX_CMD * 1000 + GetEquipBagInfoRes.MIN_CMD, this, "OnGetEquipBagInfoRes");
            net.RegisterNetWorkEvent(PlayerInfoCommand.MAX_CMD * 1000 + ChangeItemNotify.MIN_CMD, this, "OnChangeItemNotify");
            net.RegisterNetWorkEvent(PlayerInfoCommand.MAX_CMD * 1000 + GetPartnerTeamRes.MIN_CMD, this, "OnGetPartnerTeamRes");
            net.RegisterNetWorkEvent(PlayerInfoCommand.MAX_CMD * 1000 + GetMailListRes.MIN_CMD, this, "OnGetMailListRes");
            net.RegisterNetWorkEvent(FriendMessageCommand.MAX_CMD * 1000 + JJCRefBuffRes.MIN_CMD, this, "OnJJCRefBuffRes");
        }


        #region 网络
        private void OnGetBagInfoRes(byte[] data)
        {
            GetBagInfoRes res = new GetBagInfoRes();
            res.Read(new CReadStream(data));
            mItems = res.itemList;
        }

        private void OnGetEquipBagInfoRes(byte[] data)
        {
            GetEquipBagInfoRes res = new GetEquipBagInfoRes();
            res.Read(new CReadStream(data));
            mEquips = res.equipList;
        }

        /// <summary>
        /// Items changed or removed, equipment gained, money changed: the bag and the money follow.
        /// </summary>
        private void OnChangeItemNotify(byte[] data)
        {
            ChangeItemNotify res = new ChangeItemNotify();
            res.Read(new CReadStream(data));
            foreach (ItemInfo item in res.changeItems)
            {
                int index = mItems.FindIndex(i => i.uid == item.uid);
                if (index >= 0) mItems[index] = item; else mItems.Add(item);
            }
            foreach (ulong uid in res.removeItems)
            {
                mItems.RemoveAll(i => i.uid == uid);
                mEquips.RemoveAll(e => e.uid == uid);
            }
            mEquips.AddRange(res.addEquips);
            foreach (DropItem coin in res.changeCoins)
            {
                SetMoney((int)coin.id, (int)coin.count);
            }
        }

        private void OnGetPartnerTeamRes(byte[] data)
        {
            GetPartnerTeamRes res = new GetPartnerTeamRes();
            res.Read(new CReadStream(data));
            mTeams.Clear();
            for (int i = 0; i < res.partnerteams.Count; i++)
            {
                mTeams[i] = res.partnerteams[i];
            }
            CurrTeamIndex = (int)res.curIndex;
            haveRole = res.haveRoles.ToArray();
        }

        /// <summary>
        /// A page of mail: page 1 starts the list again, later pages add to it.
        /// </summary>
        private void OnGetMailListRes(byte[] data)
        {
            GetMailListRes res = new GetMailListRes();
            res.Read(new CReadStream(data));
            if (res.page <= 1)
            {
                mEmails = new List<MailInfo>();
            }
            mEmails.AddRange(res.mails);
            IsNeedReqEmail = false;
        }

        private void OnJJCRefBuffRes(byte[] data)
        {
            JJCRefBuffRes res = new JJCRefBuffRes();
            res.Read(new CReadStream(data));
            mJJCBuffIds = res.buffIds;
        }

        /// <summary>
        /// Acts on a random event (operType says how, as the server defines it).
        /// </summary>
        public void SendRandomEventReq(uint id, uint operType)
        {
            RandomEventReq req = new RandomEventReq();
            req.id = id;
            req.operType = operType;
            LuaHelper.GetNetManager.SendMessage(req);
        }

        /// <summary>
        /// Acts on a partner event with the partners sent on it.
        /// </summary>
        public void SendpartnerEventReq(uint id, uint operType, List<uint> partnerIds)
        {
            PartnerEventReq req = new PartnerEventReq();
            req.id = id;
            req.operType = operType;
            req.partnerId = partnerIds;
            LuaHelper.GetNetManager.SendMessage(req);
        }

        /// <summary>
        /// Creates the role under the name TrySubmitPlayerName kept.
        /// </summary>
        public void SendCreatePlayerReq(uint job)
        {
            CreatePlayerReq req = new CreatePlayerReq();
            req.name = RoleName;
            req.job = job;
            mLoginManager.SendMessage(req);
            CreateRole = true;
        }
        #endregion

        #region Lua与C#
        /// <summary>
        /// A message from Lua to the C# listeners of the EVENT_TYPE id, with Lua's arguments.
        /// </summary>
        public static void LuaToCSMessage(int id, object[] args)
        {
            EventMgr.Instance.DispatchEvent<object[]>(new CoreEvent<object[]>((EVENT_TYPE)id, args));
        }

        /// <summary>
        /// Hands a GameLogicEvent to Lua.
        /// </summary>
        public static void RaiseGameLogicEvent(int id)
        {
            EventMgr.Instance.BrocastEvent(id, null);
        }

        /// <summary>
        /// Every interval seconds calls the Lua function module.func with param, times times (0:
        /// until stopped); a coroutine of the same name is stopped first.
        /// </summary>
        public void CreatCoroutine(float interval, int times, string name, string module, string func, int param)
        {
            StopTheCoroutine(name);
            mCoroutines[name] = StartCoroutine(CallRepeating(interval, times, name, module, func, param));
        }

        public void StopTheCoroutine(string name)
        {
            Coroutine co;
            if (mCoroutines.TryGetValue(name, out co))
            {
                StopCoroutine(co);
                mCoroutines.Remove(name);
            }
        }

        private IEnumerator CallRepeating(float interval, int times, string name, string module, string func, int param)
        {
            for (int i = 0; times == 0 || i < times; i++)
            {
                yield return new WaitForSeconds(interval);
                Util.CallMethod(module, func, param);
            }
            mCoroutines.Remove(name);
        }
        #endregion

        #region 奖励
        /// <summary>
        /// How many double-reward tickets (bag items of that id) the player holds.
        /// </summary>
        public static uint GetDoubleTicketCount(uint itemId)
        {
            return (uint)GetMaterialCount(0, (int)itemId);
        }

        public static bool HasDoubleBonus(uint itemId)
        {
            return GetDoubleTicketCount(itemId) > 0;
        }

        /// <summary>
        /// True when a gift of that id can be taken in any gift list.
        /// </summary>
        public static bool HasGiftBundle(uint giftId)
        {
            foreach (GiftInfo[] gifts in mGifts.Values)
            {
                for (int i = 0; i < gifts.Length; i++)
                {
                    if (gifts[i].id == giftId && gifts[i].state == ActivityTypeInfo.STATE_CAN_RECEIVE) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the buff is set and the time now lies within [openTime, closeTime).
        /// </summary>
        public static bool IsBuffAvailable(int buffId, int openTime, int closeTime, int now)
        {
            return buffId != 0 && openTime <= now && now < closeTime;
        }

        public static DailyDungeonDataCell[] GetDailyDungInfos()
        {
            return mDailyDungeonManager.Cells.ToArray();
        }
        #endregion
    }
}
