namespace Assets.Scripts.Manager.databranch
{
	// 背包道具类型
	public enum EnumEquipType
	{
		/// <summary>
		/// No member uses 6 to 11, so code that maps a slot value to an array index must allow for
		/// the gap.
		/// </summary>
		EQUIP_TYPE_MAINWEAPON = 0,		// 主武器
		EQUIP_TYPE_VICEWEAPON = 1,		// 副武器
		EQUIP_TYPE_ARMOR = 2,		// 防具
		EQUIP_TYPE_HEAD = 3,		// //头冠
		EQUIP_TYPE_RING = 4,		// //戒指
		EQUIP_TYPE_BOOTS = 5,		// //足甲
		EQUIP_TYPE_FASHION_ARMOR = 12,       // 玩家时装
		EQUIP_TYPE_MOUNT = 13,			 // 玩家坐骑
		/// <summary>
		/// The six card grid slots are consecutive values. A slot's offset is its value minus 14,
		/// so 19 is offset 5.
		/// </summary>
		EQUIP_TYPE_GODGRID_14 = 14,       //天神卡牌格子
		EQUIP_TYPE_GODGRID_15 = 15,       //天神卡牌格子
		EQUIP_TYPE_GODGRID_16 = 16,       //天神卡牌格子
		EQUIP_TYPE_GODGRID_17 = 17,       //天神卡牌格子
		EQUIP_TYPE_GODGRID_18 = 18,       //天神卡牌格子
		EQUIP_TYPE_GODGRID_19 = 19        //天神卡牌格子
	};

	public enum MonthCard_Type
	{
		Type_DailyGift = 1,
		Type_OverCharge = 2,
		/// <summary>
		/// Card types jump from 2 to 201; these values are ids, not a range.
		/// </summary>
		Type_WeekCard = 201,
		Type_MonthCard = 202
	}

	public enum eMatchType
	{
		/// <summary>
		/// These are match type codes, not an order: pvp is 11 and royal is 5.
		/// </summary>
		pvp = 11,  // 匹配类型: 11-arena4v4  5-pvptank
		royal = 5,
	}

	public enum eFastType
	{
		Single = 1,  // 攻击模式,1:单人, 2:组队
		multiplayer = 2,
	}

	public enum EnumDumpType
	{
		ApplyInvited = 1,
		AsynCriAndPrivity = 2,
		AsynPrivityAction = 3,
		ReconnectGetInfo=4,
		ReconnectSendInfo=5
	}
    public enum Task_Type
    {
        NONE = 0,
        /// <summary> 主线任务 </summary>
        NORMAL = 1,
        /// <summary> 每日任务 </summary>
        DAILY = 2
    }
    public enum DIALOGUE_TYPE
    {
        /// <summary> 任务对话 </summary>
        TYPE_DIALOGUE = 1,
        /// <summary> 任务奖励 </summary>
        TYPE_REWARD = 2,
        /// <summary> 领取任务 </summary>
        TYPE_RECEIVE = 3,
	}

	public enum RankType
	{
		RankJJC = 0,             //竞技场
		RankFight = 1,             //战力
		RankLevel = 2,             //等级
		RankGuild = 3,             //工会
		RankPartner = 4,             //伙伴
		RankTower = 5,             //龙神秘境
		RankPVP = 6,          //PVP
		/// <summary>
		/// 7 has no member; 8 follows 6.
		/// </summary>
		RankGodTrial = 8,     //神试塔
	}

	/// <summary>
	/// Here 0 means already received. Reward_State uses 0 for cannot receive, so never cast between
	/// the two.
	/// </summary>
	public enum Vip_Gift_State
	{
		/// <summary> 已领取 </summary>
		HAVE_RECEIVE = 0,
		/// <summary> 可领取 </summary>
		CAN_RECEIVE = 1,
		/// <summary> 不可领取 </summary>
		CANNOT_RECEIVE = 2
	}

	/// <summary>
	/// Same numbering as Vip_Gift_State, and likewise the opposite of Reward_State for 0 and 2.
	/// </summary>
	public enum Active_Type
	{
		/// <summary> 已领取 </summary>
		HAVE_RECEIVE = 0,
		/// <summary> 可领取 </summary>
		CAN_RECEIVE = 1,
		/// <summary> 不可领取 </summary>
		CANNOT_RECEIVE = 2
	}

	/// <summary>
	/// Every manager id must stay unique; 11 is unused.
	/// </summary>
	public enum EnumDataType
	{
		EquipSkillGiftManager = 1,       //装备技能奖励数据管理   
		PartnerManager       =2,              //伙伴数据管理
		PartnerTableManager  =3,     //伙伴模板
		PlayerEquipManager   =4,       //玩家自身特有的装备表数据
		PlayerEquipGridManager=5,       //玩家自身特有的装备格子类型数据
		MainInterfaceManager =6,         // 主界面数据管理
		EquipFrameManager    =7,            //装备界面
		QuestDialogueManager =8,       //任务对话数据
		MulGateManager       =9,              //关卡数据管理
		ArenaManager         =10,                // 竞技场数据管理
		DailyDungeonManager  =12,	//日常副本数据管理
		ChatManager          =13,           // 聊天数据管理
		DrawManager          =14,           // 抽奖数据管理
		WorldChatManager     =15,       //聊天世界说话信息
		MoudleOpenManager    =16,      //获得所以开启的功能数据
		GuildManager         =17,           //公会
		LookPlayerManager    =18,      //查看玩家
		JobTitleRoomManager  =19,    //使命房间
		QuestManager         =20,           //任务管理
		FriendManager        =21,          //好友管理
		VipManager           =22,             //Vip
		DancerManager        =23,          //弹幕
		TeamCopyMgr          =24,            //组队副本
		TeamCopyNumberMgr    =25,      //队伍副本人数记录
		SweepManager         =26,           //扫荡
		ShopManager          =27,            //商城
		TowerManager         =28,           //龙神魔塔
		QuickWayManager      =29,       //快速搜索途径
		BossWantedManager    =30,     //精英通缉整合
		AllActivityManager   =31,    //活动管理
		RankManager          =32,           //排行
		BeenInviteMgr        =33,       //被邀请
		DiffTipsManager      =34,       //纠错
		PVPArenaManager      =35,       //PVP竞技服务器数据
		FeastManager         =36,          //坐骑
		GodGridManager       =37,        //卡牌管理器
		LoginManager         =38,
		ActivityCopyManager  =39, //活动副本
		RoyalBattleManager   =40,    //大逃杀
		TopShowManager       =41,        //前N名
		CharmManager         =42,      //魔力狂欢
		ActivitySevenManager =43,     //七天活动
		ActivityOnlineRewardManager=44, //在线奖励活动
		LimitActivityManager =45,     //限时活动
		GodsTrialManager     =46,        //神试塔
	}

	/// <summary>
	/// Members take implicit values 0 to 3 in declaration order, so inserting one shifts every
	/// member after it.
	/// </summary>
	internal enum AutoPlayVoice
    {
        VOICE_WORLD = 0,                // 世界聊天语音
        VOICE_TEAM,                    // 队伍聊天语音
        VOICE_GUILD,                   // 帮派聊天语音
        VOICE_PRIVATE,                 // 私聊聊天语音
    }

	public enum Activity_ID
	{
		ID_DailySign = 1,      // 每日签到
		ID_FirstCharge = 2,      // 首充双倍
		ID_MonthCard = 3,      // 月卡
		ID_HireQuest = 4,      // 雇佣任务
		ID_LevelFund = 5,      // 等级基金
		ID_OfflineExp = 6,      // 离线经验
		ID_OverCharge = 7,      // 超值返还
		ID_DailyGift = 8,      // 每日礼包
		ID_OnlineReward = 9,      // 在线奖励
	}

	public enum Quick_Type
	{
		Type_Quick = 0,
		Type_Res = 1
	}
	public enum Quick_ID
	{
		ID_Role_Skill = 1,  // 角色技能升级时间和升级资源条件
		ID_Badge_Level = 2,  // 徽章强化时间和升级资源条件
		ID_Equip_Quality = 3,  // 装备进化时间和进化资源条件
		ID_Equip_Level = 4,  // 装备升级时间和升级资源条件
		ID_Equip_Emblem = 5,  // 装备铭刻时间和铭刻资源条件
		ID_Equip_Gem = 6,  // 装备铭刻时间和铭刻资源条件
		ID_Partner_Quality = 7,  // 英雄进化时间和进化资源条件
		ID_Partner_Level = 8,  // 英雄升级时间和升级资源条件
		ID_Partner_Star = 9,  // 英雄星级时间和星级资源条件
		ID_Partner_Skill = 10,  // 英雄技能升级时间和升级资源条件
		/// <summary>
		/// Ids 11 to 27 are unused, so the values jump from 10 to 28.
		/// </summary>
		ID_Badge_Quality = 28  // 徽章升阶时间和升阶资源条件
	}
}
