/// <summary>
/// Screen ids are explicit and sparse: 12, 15 to 20, 31, 32, 51, 66 to 68 and others have no
/// member. Look screens up by value and never loop over a numeric range.
/// </summary>
public enum ID_FRAME
{
	ID_NONE = 0,
	ID_LOGIN_FRAME = 1,
	ID_AUTOLOGIN_FRAME = 2,
	ID_SELECTSERVER_FRAME = 3,
	ID_BATTLE_FRAME = 4,
	ID_REMINDER_FRAME = 5,			// 提醒
	ID_EMAIL_FRAME = 6,				//邮箱
	ID_MESSAGEBOX_FRAME = 7,		//消息盒子
	/// <summary>
	/// Elite instance screens 1 to 3 are consecutive, so screen n has value 7 + n; for example,
	/// screen 3 is 10.
	/// </summary>
	ID_INST1_FRAME = 8,			//精英副本1
	ID_INST2_FRAME = 9,			//精英副本2
	ID_INST3_FRAME = 10,			//精英副本3
	ID_STRATEGY_FRAME = 11,		//挑战策略面板
	ID_FINISH_FRAME = 13,		// 副本挑战完成界面
	ID_MAININTERFACE_FRAME = 14,       //主界面 
	ID_MATERIAL_FRAME = 21,			    //道具出处面板
	ID_INTENSIFYCOMPLETE_FRAME =22,     //道具强化完成界面
	ID_PASSIVITYSKILL_FRAME =23,       //被动技能
	ID_SHOP_FRAME = 24,			    //商店
	/// <summary>
	/// Ids 25 to 27 are declared in reverse order; each value, not its position, identifies the
	/// screen.
	/// </summary>
	ID_ALLPROPERTY_FRAME =27,          //总属性界面
	ID_EQUIP_FRAME = 26,			  //道具强化界面
	ID_BUSINESS_FRAME =25,		        	//魂玉打造面板
	ID_SCREENING_FRAME = 28,		   // 筛选界面
	ID_PAUSE_FRAME =29,			//副本暂停面板
	ID_LOTTERY_FRAME = 30,		   //抽奖系统
	ID_LOTTERYSHOW_FRAME = 33,     //抽奖展示界面
	ID_ILLUSTRATION_FRAME = 34,    //武器图鉴	
	ID_ILLUSTRATION_FRAME_1 = 35,    //武器图鉴搜索	
	ID_QUEST1_FRAME = 36,    //主线任务
	ID_QUEST2_FRAME = 37,   //每日任务
	ID_ILLUSTRATIONRUNE_FRAME = 38,   //符文图鉴
	ID_ILLUSTRATION2_FRAME=39,     //图鉴搜索
	ID_RUNE_FRAME = 40,       //符文界面
	ID_BOSSRUSH_FRAME_STAGE =41, //爬塔副本难度界面
	ID_BOSSRUSH_FRAME_SELECT = 42,  //爬塔副本动物选择面板
	ID_BOSSRUSH_FRAME_PURCHASE= 43,       //爬塔副本界面
	ID_ROLESELECT_FRAME = 44,   // 角色选择界面
	ID_DETAIL_FRAME = 45,			//武器详细面板
	ID_FRIEND_FRAME = 46,    // 好友系统
	ID_GET_FRAME = 47,			//获得物品提示
	ID_BOSSRUSH_BONUS = 48,		 //爬塔副本奖励界面
	ID_CHAT_FRAME = 49,			//聊天界面
	ID_EXPLAIN_FRAME = 50,		//任务中途挑战面板
	ID_DAILY_INST_FRAME = 52,		// 每日副本难度界面
	ID_COMPOSE_FRAME =53,		//符文合成界面
	ID_SKILLDETAIL_FRAME=54,		//五神技能详细
	ID_RUNETIPS_FRAME = 55,		//符文提示
	ID_ALLILLUSTRATIONS_FRAME =56, //多个图鉴界面
	ID_LOBBY_FRAME=57,		//组队大厅
	ID_ROOM_FRAME = 58,        //房间界面
	ID_ROOM_EQUIP_FRAME = 59,        //房间装备界面
	ID_ESTABLISH_FRAME = 60,// 建立房间界面
	ID_ARENA_FRAME = 61,      //精英大乱斗界面
	ID_ARENA_AWARDRULE_FRAME= 62,        //精英大乱斗说明界面
	ID_ARENATEAM_FRAME =63,     //组队信息及奖励界面
	ID_DAILY_FRAME_SELECT = 64,  // 每日副本版面选择
	ID_CONVERSATION_FRAME = 65, // 剧情对话框框（系统信息）
	ID_MONEY_BUY_FRAME = 69, //元宝购买提示框
	ID_GUIDEREWARDBOX_FRAME = 70, //新手宝箱提示
	ID_ARENA_BATTLE_FRAME = 71,	//竞技等地图战斗HUD界面
	ID_CINE_LETTER_FRAME = 72,	// 过场动画的字幕面板
	ID_CINE_OVER_FRAME = 73,	// 过场控制黑边界面
	ID_SHOPITEM_FRAME =75,
	ID_ROLEINFO_FRAME = 76, 	//查看玩家信息界面
	ID_INST_SWEEP_FRAME = 77,//副本扫荡界面
	ID_INST_FRIEND_FRAME = 78,		//好友副本求助界面	
	ID_GIFT_FRAME = 80,              //礼包界面
	ID_NAME_CHANGE_FRAME = 81,               //名字修改界面
	ID_HEAD_FRAME=82,               //头像修改界面
	ID_QUESTDIALOG_FRAME = 83, //loading界面上任务对话框
	ID_WASH_FRAME = 84,
	ID_EQUIPGROOVE_FRAME = 85, //凿孔改造界面
	ID_ROOMINVITE_FRAME = 86, //工会房间邀请界面
	ID_STARCHARGE_FRAME = 87, //武器升星界面
	/// <summary>
	/// 89 is declared before 88, so declaration order here does not follow value.
	/// </summary>
	ID_NAVIGATION_FRAME = 89, // 寻路符号
	ID_LEVELUP_FRAME = 88,	//升级界面
	ID_ITEMTIPSFRAME_1 = 90,  // 道具、符文提示框标题界面
	ID_ITEMTIPSFRAME_2 = 91,  // 道具、符文提示框框框内容界面
	ID_BAG_FRAME = 92,		// 幻兽战利品背包
	ID_MODULEOPEN_FRAME = 93,		// 对应模块开启功能
	ID_ROOMINST_FRAME = 94,		// 房间副本主界面
	ID_RANK_FRAME = 95,		// 排行主界面
	ID_ANNOUNCEMENT_FRAME = 96,		// 工会公告
	ID_PASSWORD_FRAME = 97,		// 房间密码
	ID_SKILLUP_FRAME = 99,		// 升级技能界面
	ID_PARTNER_FRAME = 100,		// 狩猎界面
	ID_CHARACTER_FRAME = 101,
	/// <summary>
	/// The numbered icon tip screens are not consecutive (102, 103, 108, 150, 168), so a value
	/// cannot be computed from the suffix.
	/// </summary>
	ID_ICONTIPSFRAME_1 = 102,
	ID_ICONTIPSFRAME_2 = 103,
	ID_GETWAYFRAME = 104,
	ID_MUL_GATE_FRAME = 105,
	ID_SUIT_FRAME = 106,		// 套装
	ID_GETSUIT_FRAME = 107,	// 套装
	ID_ICONTIPSFRAME_3 = 108,
	ID_BADGE_FRAME = 109,		// 徽章
	ID_DRAW_FRAME = 110,		// 小彩票
	ID_DRAW_SHOW_FRAME = 111,		// 小彩票益起
	ID_PARTNER_SHOW_FRAME = 112,		// 伙伴
	ID_INFO_FRAME = 113,		// 信息
	ID_GUILD_FRAME = 114,		// 工会
	ID_GUILDINIT_FRAME = 115,		// 工会初始化界面
	ID_OPERATION_FRAME = 116,		// 查看玩家信息界面
	ID_GETSHOW_FRAME = 117,		// 查看
	ID_ABATTOIRFRAME = 118,		// 屠宰场（战斗模式）
	ID_ABATTOIR_FINISH_FRAME = 119,		// 屠宰场（战斗模式）
	ID_MUL_GATE_FRAME2 = 120,	// 大关卡界面
	ID_WHISPER_FRAME = 121,	// 私聊界面
	ID_JOBTITLE_ROOMFRAME = 122,	//使命房间
	ID_JOBTITLE_FRAME = 123,	//使命副本
	ID_JOBTITLE_FINISHFRAME = 124,	//使命副本结算界面
	ID_LEVELUPEFFECT_FRAME = 125,	// 升级界面
	ID_VIP_FRAME = 126, // vip界面
	ID_DANCER_FRAME = 127, // 同屏显示游戏喜好弹幕
	ID_SOCIALITY_FRAME = 128, // 邀请好友打游戏界面
	ID_SOCIALITYINVITE_FRAME = 129, // 邀请好友打游戏邀请好友确认界面
	ID_SOCIALITYINVITEBY_FRAME = 130, // 邀请好友打游戏被好友邀请确认界面
	ID_DANCERLOAD_FRAME = 131,	//切换场景弹幕读条
	ID_CROPS_FRAME = 132,		// 之林(原丰收小镇)
	ID_LOBBYFIND_FRAME = 133,	// 组队大厅
	ID_LOBBYCREATE_FRAME = 134,	// 创建房间
	ID_LOBBYSEARCH_FRAME = 135,	// 房间列表搜索
	ID_LOBBYINVITE_FRAME = 136,	// 房间邀请列表
	ID_USE_FRAME				=138,	// 通用使用界面
	ID_OPENDATE_FRAME			=139,//开服七日活动
	ID_TOWER_FRAME = 140,		// 古龙塔
	ID_QUICKWAY_FRAME = 141,		// 快捷获取途径
	ID_TOWER_VICTORY_FRAME = 142,		// 古龙塔胜利界面
	ID_FAIL_FRAME = 143,     //古龙塔战斗失败
	ID_BOSSWANTED_FRAME = 144,		// 精英通缉
	ID_BOSSWANTED_INFOFRAME = 145,		// 精英通缉信息
	ID_BOSSWANTED_REWARD = 146,		// 精英通缉奖励
	ID_BOSSWANTED_WINFRAME = 147,	// 精英通缉胜利
	ID_ROLESELECTTEST_FRAME = 148,	// 角色选择界面
	ID_ALLACTIVITY_FRAME = 149,		// 活动界面
	ID_ICONTIPSFRAME_4 = 150,		// 精灵浮空提示
	ID_VICTORY_INST_FRAME = 153,
	ID_VICTORY_TEAM_FRAME = 154, 	// 组队副本胜利结算界面
	ID_VICTORY_JOBTITLE_FRAME = 155, 	// 使命副本胜利结算界面
	ID_VICTORY_DAILY_FRAME = 156, 	// 每日副本胜利结算界面
	ID_VICTORY_PVP_FRAME = 157, 	 	// PVP竞技胜利结算界面
	ID_VICTORY_CROPS_FRAME = 158, 	// 之林胜利结算界面
	ID_BP_FRAME =159,		//每日兑换现实
	ID_PVP_FRAME = 160,		    //pvp
	ID_VICTORY_PVP_ARENA_FRAME = 161, 	// 斗兽场胜利结算界面
	ID_FAIL_PVP_ARENA_FRAME    = 162,   //斗兽场失败结算界面
	ID_GETRIDE_FRAME =163,          //获得坐骑
	ID_PVP_BATTLE_FRAME = 165,   //pvp declaration
	ID_FEAST_REWARD_FRAME = 166,   //聚宴奖励
	ID_FEAST_LOAD_FRAME = 167, // 聚宴loading界面
	ID_ICONTIPSFRAME_5 = 168, // 连续右摇杆还击
	ID_GOD_FRAME = 169,		//天神卡牌抽取面板
	ID_ACTIVITY_COPY_FRAME = 170,  //幸运天神界面
	ID_MONSTER_INVADE_RANK_FRAME= 171,	//讨伐结算界面
	ID_DEFENCE_FINISH_FRAME = 172,	//据点防御结算界面
	ID_ROYAL_BATTLE_FRAME = 173,        //大逃杀
	ID_SHOPLISTFRAME = 174, // 商城一级界面
	ID_VICTORY_MELEE_FRAME = 175, 	// 乱斗胜利结算界面
	ID_COLLECT_FRAME = 177,     //信标界面
	ID_TOPSHOW_FRAME = 178,     // 前N名展示界面
	ID_SECRETSHOP_FRAME = 179,		// 秘术商店
	ID_VICTORY_ASSIST_FRAME = 180,	//协助胜利界面
	ID_TOPSHOWCARD_FRAME = 181,     // 前N名展示卡片界面
	ID_TOPSHOWRECHARGE_FRAME = 182,     // 前N名展示充值界面
	ID_HANDBOOK_FRAME = 183,     // 怪物图鉴
	ID_DUNGEONBUY_FRAME = 184,     // 副本购买界面
	ID_LIMIT_ACTIVITY_FRAME = 185,      // 限时活动界面
	ID_VICTORYARENA_FRAME = 186,      // 斗兽场胜利界面
	ID_FAILARENA_FRAME = 187,      // 斗兽场失败界面
	ID_ADVENTURE_NOTES_FRAME = 188,
	ID_STAR_RATING_FRAME = 189, // 评星界面
	ID_VICTORY_BOSS_FRAME = 192, 	// bossrush胜利结算界面
	ID_GODS_TRIAL_FRAME = 193, 	// 神试塔
	ID_GODS_TRIAL_SHOP_FRAME = 194, 	// 神试塔商店
	ID_GODS_TRIAL_SWEEP_FRAME = 195, 	// 神试塔扫荡
	ID_VICTORY_GODS_TRIAL_FRAME = 196, 	// 神试塔胜利结算界面
}

/// <summary>
/// Starts at 1 and the rest count up implicitly, from Advanced at 2 through Holy at 6. Inserting a
/// member renumbers every later quality.
/// </summary>
public enum ItemQuality
{
	Normal = 1,     // 白色
	Advanced,       // 绿色
	Rare,      // 蓝色
	Epic,      // 紫色
	Legendary,    // 橙色
	Holy      // 红色
}

/// <summary>
/// Implicit values run from None at 0 to ChangeWeapon at 10. Adding a member anywhere but the end
/// shifts the later values.
/// </summary>
public enum OtherPlayerUpdate
{
	None = 0,
	Equip,
	GuideName,
	VipLevel,
	Partner,
	PartnerName,
	PartnerStar,
	JobTitle,
	Name,
	ChangeMount,
	ChangeWeapon
}
/// <summary>
/// 36, 37 and 44 to 54 have no member. The CLIENT_* entries share the same value space as the
/// ID_*_FUNC entries.
/// </summary>
public enum ID_FUNC
{
	ID_NONE_FUNC = 0,
	ID_MAININTERFACE_FUNC = 1,         // 主界面
	ID_TEAM_FUNC = 2,           // 幻兽界面
	ID_EQUIPUP_FUNC = 3,      // 强化界面
	ID_LAYINRUNE_FUNC = 4,      // 符文界面
	ID_TEAMGIFT_FUNC = 5,       // 五神界面
	ID_SHOP_FUNC = 6,			// 商店
	ID_LOTTERY_FUNC = 7,        // 抽奖界面
	ID_QUEST_FUNC = 8,		// 任务界面
	ID_FRIEND_FUNC = 9,		// 好友界面
	ID_SIGN_FUNC = 10,          // 签到界面
	ID_ACTIVITY_FUNC = 11,      // 活动界面
	ID_COPY_FUNC = 12,        // 副本界面
	ID_TEAMHALL_FUNC = 13,       //组队大厅界面
	ID_RUNBUSINESS_FUNC = 14,       //符文打造界面
	ID_WEAPONILLUSTRATION_FUNC = 15, //武器图鉴界面
	ID_RUNEILLUSTRATION_FUNC = 16, //图鉴界面
	ID_EMAIL_FUNC = 17, //邮件系统
	ID_DAILYCOPY_FUNC = 18, //每日副本界面
	ID_BOSSRUSH_FUNC = 19,   //爬塔副本界面
	ID_SWEEP_FUNC = 20, // 扫荡界面
	ID_GM_FUNC = 21,
	ID_JJC_FUNC = 22,// 竞技场界面
	ID_CLIMBTOWER_FUNC = 23,      //古龙塔
	ID_DECOMPOSEEQUIP_FUNC = 24,//装备分解界面
	ID_GUIDE_FUNC = 25, //指导任务
	ID_CHAPTER_FUNC = 26, //剧情
	ID_CLIENT_MONTHCARD_FUNC = 27, //月卡领取界面
	ID_ACTIVITYGIFT_FUNC = 28,
	ID_PARTENER_FUNC = 29, //伙伴界面
	CLIENT_GEMSTONE_TYPE = 30,   //镶嵌石头
	CLIENT_FORGE_TYPE = 31,   //强化装备
	CLIENT_FATEGUARD_TYPE = 32,   //天命守护
	CLIENT_JOBTITLE_TYPE = 33,   //使命副本
	CLIENT_VIP_GIFT_TYPE = 34,   //购买VIP
	CLIENT_GUILD_CONFIRM_TYPE = 35,   //工会
	CLiENT_EQUIP_COMPOSE_TYPE= 38,     //装备合成
	CLIENT_DARGONTOWER_REWARD= 39,     //龙神魔塔
	CLIENT_DARGONTOWER_DAY_REWARD= 40,        //龙神魔塔
	CLIENT_DARGONTOWER_FRIST_REWARD= 41,   //龙神魔塔
	CLIENT_USE_ITEM_TYPE= 42,   //使用道具
	ID_GOLDFUND_FUNC			=43,	//黄金基金
	ID_OFFLINEEXP_FUNC = 55,  // 离线经验
	CLIENT_REGET_MOUNT_TYPE= 56,     //重新领取坐骑
}

/// <summary>
/// Contiguous from 0 to 24, one id per module.
/// </summary>
public enum MODEL_OPEN_ID
{
	MODEL_ID_NONE = 0,
	MODEL_ID_EQUIPUP = 1,
	MODEL_ID_EQUIPSTAR = 2,
	MODEL_ID_UPSKILL = 3,
	MODEL_ID_EQUIPWASH = 4,
	MODEL_ID_LOTTERY = 5,
	MODEL_ID_TEAMGIFT = 6,
	MODEL_ID_TASK = 7,
	MODEL_ID_DAILYINST = 8,
	MODEL_ID_TEAMHALL = 9,
	MODEL_ID_RUNE = 10,
	MODEL_ID_RUNBUSSINESS = 11,
	MODEL_ID_SHOP = 12,
	MODEL_ID_BOSSRUSH = 13,
	MODEL_ID_ELITCOPY = 14,
	MODEL_ID_SWEEP = 15,
	MODEL_ID_JJC = 16,
	MODEL_ID_ASSISTANTWEAPON = 17,
	MODEL_ID_JADE = 18,
	MODEL_ID_PARTNER1 = 19,
	MODEL_ID_PARTNER2 = 20,
	MODEL_ID_COMBINATIONSKILL = 21,
	MODEL_ID_WASH = 22,
	MODEL_ID_AUTOFIGHT = 23,
	MODEL_ID_LOGINGIFT = 24,
}

/// <summary>
/// No member is 0, so default(GUILD_AUTH) names no action.
/// </summary>
public enum GUILD_AUTH
{
	GUILD_AUTH_ACTION_APPOINTMENT = 1,
	GUILD_AUTH_ACTION_APPLY = 2,
	GUILD_AUTH_ACTION_CHANGE_PRESIDENT = 3,
	GUILD_AUTH_ACTION_TICK = 4,
	GUILD_AUTH_ACTION_CHANGE_DECLARATION = 5,
}

/// <summary>
/// Each member's value equals its number, so casting an int level gives the member directly.
/// Casting 11 yields an unnamed value, not an error.
/// </summary>
public enum Level
{
	Levle_0 = 0,
	Levle_1 = 1,
	Levle_2 = 2,
	Levle_3 = 3,
	Levle_4 = 4,
	Levle_5 = 5,
	Levle_6 = 6,
	Levle_7 = 7,
	Levle_8 = 8,
	Levle_9 = 9,
	Levle_10 = 10,
}

/// <summary>
/// Ids start at 47; they are codes, not indexes.
/// </summary>
public enum LevelUpQuestType
{
	Type_Equip = 47,
	Type_Partner = 48,
	Type_Badge = 49,
}

/// <summary>
/// 0 means cannot receive and 2 means already received, the reverse of Vip_Gift_State and
/// Active_Type. A default Reward_State is CANNOT_RECEIVE.
/// </summary>
public enum Reward_State
{
	CANNOT_RECEIVE = 0,
	CAN_RECEIVE = 1,
	HAVE_RECEIVE = 2,
}
