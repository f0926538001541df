/// <summary>
/// Gives each network message kind a fixed unsigned number, held as public const uint fields with
/// no methods and no instance state. The numbers fall into blocks by thousands: login in the 2000s,
/// map in the 3000s, fight in the 4000s, dungeon play in the 5000s, player data in the 6000s, chat
/// in the 7000s, world rooms and matching in the 8000s, friends and ranks in the 9000s, guilds in
/// the 10000s, plus one id at 20001. Each name ends in Req, Res, Notify, Sync or Max, and related
/// ids usually sit next to each other. Four blocks end with a Max field set one past their highest
/// id.
/// </summary>
public class NetMsgDefine
{
    /// <summary>
    /// The compiler copies const values into any assembly that reads them, so renumbering an id
    /// changes nothing in already built code that uses it. Such code must be rebuilt. The direction
    /// notes further down show these numbers travel between client and server, so the other end
    /// must use the same value. The class does not check for duplicate values. The ids listed are
    /// currently all distinct, which also lets them serve as case labels in one switch.
    /// </summary>
    public const uint E_LoginCommand_RegistAccountReq = 2001;
    public const uint E_LoginCommand_RegistAccountRes = 2002;
    /// <summary>
    /// Two requests, LoginAccountReq at 2003 and LoginSessionReq at 2004, come before one response
    /// at 2005 whose name joins both. So the reply to 2003 is not 2004, and a rule of "response =
    /// request + 1" gives the wrong id here.
    /// </summary>
    public const uint E_LoginCommand_LoginAccountReq = 2003;
    public const uint E_LoginCommand_LoginSessionReq = 2004;
    public const uint E_LoginCommand_LoginSessionAccountRes = 2005;
    /// <summary>
    /// No name uses 2006 or 2007, so a message carrying either number matches nothing in the login
    /// block. From 2008 to 2015, each Req is followed directly by its Res. For example,
    /// GetServerListReq is 2008 and its Res is 2009.
    /// </summary>
    public const uint E_LoginCommand_GetServerListReq = 2008;
    public const uint E_LoginCommand_GetServerListRes = 2009;
    public const uint E_LoginCommand_SelectServerReq = 2010;
    public const uint E_LoginCommand_SelectServerRes = 2011;
    public const uint E_LoginCommand_SelectLogicReq = 2012;
    public const uint E_LoginCommand_SelectLogicRes = 2013;
    public const uint E_LoginCommand_CreatePlayerReq = 2014;
    public const uint E_LoginCommand_CreatePlayerRes = 2015;
    /// <summary>
    /// SessionOverSync at 2016 has no Req or Res partner. The ServerHreat pair uses Sync as its
    /// outgoing suffix, with Res one above at 2018, so not every exchange starts with a Req-named
    /// id.
    /// </summary>
    public const uint E_LoginCommand_SessionOverSync = 2016;
    public const uint E_LoginCommand_ServerHreatSync = 2017;
    public const uint E_LoginCommand_ServerHreatRes = 2018;
    public const uint E_LoginCommand_PackageCodeReq = 2019;
    public const uint E_LoginCommand_PackageCodeRes = 2020;
    public const uint E_LoginCommand_ChangeNameReq = 2021;
    public const uint E_LoginCommand_ChangeNameRes = 2022;
    /// <summary>
    /// Both Notify names here stand alone, with no request id defined for them in this block. The
    /// other login ids after 2016 follow a Req/Res pattern at consecutive values.
    /// </summary>
    public const uint E_LoginCommand_NotifyOtherLogin = 2023;
    public const uint E_LoginCommand_NotifyMoudleFun = 2024;
    /// <summary>
    /// The two recharge exchanges use separate id pairs, 2025/2026 and 2027/2028. Code that handles
    /// one recharge path does not see messages from the other by id alone. The login block has no
    /// Max field, so its upper edge is simply 2028.
    /// </summary>
    public const uint E_LoginCommand_ClientRechargeReq = 2025;
    public const uint E_LoginCommand_ClientRechargeRes = 2026;
    public const uint E_LoginCommand_YSDKRechargeReq = 2027;
    public const uint E_LoginCommand_YSDKRechargeRes = 2028;


    /// <summary>
    /// The map block runs from 3001 to 3054 with no gaps and no Max field. It mixes several
    /// features (map entry, MulPVE rooms, main city positions, JobTitleDungeon, world PVP and
    /// Melee) in one numbering. Where each feature's ids sit can only be read from the list itself.
    /// </summary>
    public const uint E_MapCommand_EnterMapReq = 3001;
    public const uint E_MapCommand_EnterMapRes = 3002;
    public const uint E_MapCommand_EnterMapNotify = 3003;
    /// <summary>
    /// The MulPVE ids from 3004 to 3018 are not strict Req/Res pairs. Notify and bare names such as
    /// MulPVESyncPlayerAttr and MulPVECreateNpc sit among them, so the partner of a request must be
    /// looked up by name.
    /// </summary>
    public const uint E_MapCommand_MulPVEEnterReq = 3004;
    public const uint E_MapCommand_MulPVEEnterRes = 3005;
    public const uint E_MapCommand_MulPVEPlayerInfoNotify = 3006;
    public const uint E_MapCommand_MulPVEChangeMapReq = 3007;
    public const uint E_MapCommand_MulPVEChangeMapRes = 3008;
    public const uint E_MapCommand_MulPVEEndReq = 3009;
    public const uint E_MapCommand_MulPVEEndRes = 3010;
    /// <summary>
    /// Here the Notify (3011) and the Res (3012) come before the request that triggers them.
    /// MulPVEChangeCaptainReq is numbered 3041, near the end of the block, so this exchange spans
    /// 3011, 3012 and 3041 rather than three neighbouring values.
    /// </summary>
    public const uint E_MapCommand_MulPVEChangeCaptainNotify = 3011;
    public const uint E_MapCommand_MulPVEChangeCaptainRes = 3012;
    public const uint E_MapCommand_MulPVENpcDieReq = 3013;
    public const uint E_MapCommand_MulPVENpcDieRes = 3014;
    /// <summary>
    /// This sync id's response is MulPVESyncPlayerAttrRes at 3043, far from 3015. Looking for its
    /// reply at 3016 would land on MulPVEPlayerQuitNotify.
    /// </summary>
    public const uint E_MapCommand_MulPVESyncPlayerAttr = 3015;
    public const uint E_MapCommand_MulPVEPlayerQuitNotify = 3016;
    public const uint E_MapCommand_MulPVECreateNpc = 3017;
    public const uint E_MapCommand_MulPVECreateNpcRes = 3018;
    /// <summary>
    /// The main city ids from 3019 to 3024 have no Req/Res suffix pairs. Each one is a sync, notify
    /// or update name on its own.
    /// </summary>
    public const uint E_MapCommand_SyncMainCityPlayerPos = 3019;
    public const uint E_MapCommand_PlayerEnterMainCityNotify = 3020;
    public const uint E_MapCommand_PlayerEnterMainCityNotifyOther = 3021;
    public const uint E_MapCommand_PlayerLeaveMainCityNotify = 3022;
    public const uint E_MapCommand_UpdateMainCityPos = 3023;
    public const uint E_MapCommand_PlayerInfoChangeMainCityNotify = 3024;
    /// <summary>
    /// The JobTitleDungeon ids from 3025 to 3037 repeat the MulPVE set of names (player info
    /// notify, NPC death, attribute sync, quit, NPC creation, end, map change) under separate
    /// numbers. Each handler therefore has to match the right block's id.
    /// </summary>
    public const uint E_MapCommand_EnterJobTitleDungeonMapReq = 3025;
    public const uint E_MapCommand_EnterJobTitleDungeonMapRes = 3026;
    public const uint E_MapCommand_JobTitleDungeonPlayerInfoNotify = 3027;
    public const uint E_MapCommand_JobTitleDungeonNpcDieReq = 3028;
    public const uint E_MapCommand_JobTitleDungeonNpcDieRes = 3029;
    /// <summary>
    /// The response to this sync is JobTitleDungeonSyncPlayerAttrRes at 3042, not 3031. 3031 is the
    /// JobTitleDungeon quit notify.
    /// </summary>
    public const uint E_MapCommand_JobTitleDungeonSyncPlayerAttr = 3030;
    public const uint E_MapCommand_JobTitleDungeonPlayerQuitNotify = 3031;
    public const uint E_MapCommand_JobTitleDungeonCreateNpc = 3032;
    public const uint E_MapCommand_JobTitleDungeonCreateNpcRes = 3033;
    public const uint E_MapCommand_EndJobTitleDungeonReq = 3034;
    public const uint E_MapCommand_EndJobTitleDungeonRes = 3035;
    public const uint E_MapCommand_JobTitleDungeonChangeMapReq = 3036;
    public const uint E_MapCommand_JobTitleDungeonChangeMapRes = 3037;
    /// <summary>
    /// The world PVP finale pair (3038/3039) and the robot notify (3040) sit in the map block. The
    /// PVP matching and ranking ids are defined separately in the 8000s.
    /// </summary>
    public const uint E_MapCommand_WorldPVPFightFinaleReq = 3038;
    public const uint E_MapCommand_WorldPVPFightFinaleRes = 3039;
    public const uint E_MapCommand_PVPFightRobotNotify = 3040;
    /// <summary>
    /// These four ids were placed after 3040 rather than next to the names they belong with. 3041
    /// pairs with the Res at 3012, 3042 with the sync at 3030, and 3043 with the sync at 3015.
    /// </summary>
    public const uint E_MapCommand_MulPVEChangeCaptainReq = 3041;
    public const uint E_MapCommand_JobTitleDungeonSyncPlayerAttrRes = 3042;
    public const uint E_MapCommand_MulPVESyncPlayerAttrRes = 3043;
    /// <summary>
    /// The event trigger and damage exchanges are ordinary pairs, each Req one below its Res:
    /// 3044/3045 and 3046/3047.
    /// </summary>
    public const uint E_MapCommand_MulPVEEventTriggerReq = 3044;
    public const uint E_MapCommand_MulPVEEventTriggerRes = 3045;
    public const uint E_MapCommand_MulPVEDamageReq = 3046;
    public const uint E_MapCommand_MulPVEDamageRes = 3047;
    /// <summary>
    /// The Melee ids are uneven. 3048 and 3049 are Res names with no Req in this class, while 3050
    /// and 3051 are Req names with no Res. Only the revive exchange at 3053/3054 forms a full pair.
    /// 3054 is the highest map id.
    /// </summary>
    public const uint E_MapCommand_MeleeBoxRefreshRes = 3048;
    public const uint E_MapCommand_MeleePlayerInfoRes = 3049;
    public const uint E_MapCommand_MeleeBoxHpReq = 3050;
    public const uint E_MapCommand_MeleeDieInfoReq = 3051;
    public const uint E_MapCommand_MeleeBoxRefreshPromptNotify = 3052;
    public const uint E_MapCommand_MeleeReviveReq = 3053;
    public const uint E_MapCommand_MeleeReviveRes = 3054;

    /// <summary>
    /// The fight block runs from 4001 to 4017 with no gaps and no Max field. From 4001 to 4010,
    /// each Req is followed by a Notify instead of a Res. For example, UseSkillReq at 4003 goes
    /// with UseSkillNotify at 4004.
    /// </summary>
    public const uint E_FightCommand_PlayerMoveReq = 4001;
    public const uint E_FightCommand_PlayerMoveNotify = 4002;
    public const uint E_FightCommand_UseSkillReq = 4003;
    public const uint E_FightCommand_UseSkillNotify = 4004;
    public const uint E_FightCommand_SkillHurtReq = 4005;
    public const uint E_FightCommand_SkillHurtNotify = 4006;
    public const uint E_FightCommand_ClientMsgFightReq = 4007;
    public const uint E_FightCommand_ClientMsgFightNotify = 4008;
    public const uint E_FightCommand_ClientMsgDumpReq = 4009;
    public const uint E_FightCommand_ClientMsgDumpNotify = 4010;
    /// <summary>
    /// Resurrection uses a normal pair (4011/4012). AddResurrectionReq at 4013 has no Res of its
    /// own, and the next id, 4014, is a count notify.
    /// </summary>
    public const uint E_FightCommand_ResurrectionReq = 4011;
    public const uint E_FightCommand_ResurrectionRes = 4012;
    public const uint E_FightCommand_AddResurrectionReq = 4013;
    public const uint E_FightCommand_LastResurCountNotify = 4014;
    /// <summary>
    /// The offline notify at 4015 stands alone. The client fight check pair at 4016/4017 closes the
    /// fight block.
    /// </summary>
    public const uint E_FightCommand_PlayerOFFLineNotify = 4015;
    public const uint E_FightCommand_CheckClientFightReq = 4016;
    public const uint E_FightCommand_CheckClientFightRes = 4017;


    /// <summary>
    /// The dungeon block begins at 5004, so 5001 to 5003 are not defined. The block uses the
    /// spelling Dungeos in every name and ends with a Max field at 5093. From 5004 to 5021, ids
    /// form Req/Res pairs with a few Notify names at 5012 and 5013.
    /// </summary>
    public const uint E_PVEDungeosCommand_DungeonsListReq = 5004;
    public const uint E_PVEDungeosCommand_DungeonsListRes = 5005;
    public const uint E_PVEDungeosCommand_DungeonsEnterReq = 5006;
    public const uint E_PVEDungeosCommand_DungeonsEnterRes = 5007;
    public const uint E_PVEDungeosCommand_DungeonsEndReq = 5008;
    public const uint E_PVEDungeosCommand_DungeonsEndRes = 5009;
    public const uint E_PVEDungeosCommand_DungeonsSweepReq = 5010;
    public const uint E_PVEDungeosCommand_DungeonsSweepRes = 5011;
    public const uint E_PVEDungeosCommand_UpdateDungeonsNotify = 5012;
    public const uint E_PVEDungeosCommand_UpdatePveCommonNotify = 5013;
    public const uint E_PVEDungeosCommand_SweepMaxBuyReq = 5014;
    public const uint E_PVEDungeosCommand_SweepMaxBuyRes = 5015;
    public const uint E_PVEDungeosCommand_DungeonsStrategyReq = 5016;
    public const uint E_PVEDungeosCommand_DungeonsStrategyRes = 5017;
    public const uint E_PVEDungeosCommand_DungeonsStrategyAddReq = 5018;
    public const uint E_PVEDungeosCommand_DungeonsStrategyAddRes = 5019;
    public const uint E_PVEDungeosCommand_DaymapInfoReq = 5020;
    public const uint E_PVEDungeosCommand_DaymapInfoRes = 5021;

    /// <summary>
    /// The ClimbTower pairs from 5022 to 5029 are contiguous. Two more ClimbTower requests, Close
    /// at 5066 and Start at 5071, are defined much later and have no Res names.
    /// </summary>
    public const uint E_PVEDungeosCommand_ClimbTowerInfoReq = 5022;
    public const uint E_PVEDungeosCommand_ClimbTowerInfoRes = 5023;
    public const uint E_PVEDungeosCommand_ClimbTowerEnterReq = 5024;
    public const uint E_PVEDungeosCommand_ClimbTowerEnterRes = 5025;
    public const uint E_PVEDungeosCommand_ClimbTowerEndReq = 5026;
    public const uint E_PVEDungeosCommand_ClimbTowerEndRes = 5027;
    public const uint E_PVEDungeosCommand_ClimbTowerRewardReq = 5028;
    public const uint E_PVEDungeosCommand_ClimbTowerRewardRes = 5029;

    /// <summary>
    /// 5030 and 5031 are unused. The dungeon ids resume at 5032 with the chapter reward pair.
    /// </summary>
    public const uint E_PVEDungeosCommand_GetChapterRewardReq = 5032;
    public const uint E_PVEDungeosCommand_GetChapterRewardRes = 5033;
    public const uint E_PVEDungeosCommand_UpdateDungeonsDoubleNotify = 5034;
    public const uint E_PVEDungeosCommand_DungeonsStrategyClikeReq = 5035;
    public const uint E_PVEDungeosCommand_DungeonsStrategyClikeRes = 5036;
    /// <summary>
    /// The JobTitleDungeon lobby ids from 5037 to 5057 often come in threes: Req, then Res, then
    /// Notify. Examples are invitation (5039 to 5041), ready (5045 to 5047), open position (5048 to
    /// 5050) and start (5051 to 5053). These are separate from the in-map JobTitleDungeon ids in
    /// the 3000s.
    /// </summary>
    public const uint E_PVEDungeosCommand_CreateJobTitleDungeonReq = 5037;
    public const uint E_PVEDungeosCommand_CreateJobTitleDungeonRes = 5038;
    public const uint E_PVEDungeosCommand_InvitationJobTitleDungeonReq = 5039;
    public const uint E_PVEDungeosCommand_InvitationJobTitleDungeonRes = 5040;
    public const uint E_PVEDungeosCommand_InvitationJobTitleDungeonNotify = 5041;
    public const uint E_PVEDungeosCommand_EnterJobTitleDungeonReq = 5042;
    public const uint E_PVEDungeosCommand_EnterJobTitleDungeonRes = 5043;
    public const uint E_PVEDungeosCommand_ChangeJobTitleDungeonPlayersNotify = 5044;
    public const uint E_PVEDungeosCommand_ReadyJobTitleDungeonReq = 5045;
    public const uint E_PVEDungeosCommand_ReadyJobTitleDungeonRes = 5046;
    public const uint E_PVEDungeosCommand_ReadyJobTitleDungeonNotify = 5047;
    public const uint E_PVEDungeosCommand_OpenJobTitleDungeonPosReq = 5048;
    public const uint E_PVEDungeosCommand_OpenJobTitleDungeonPosRes = 5049;
    public const uint E_PVEDungeosCommand_OpenJobTitleDungeonPosNotify = 5050;
    public const uint E_PVEDungeosCommand_StartJobTitleDungeonReq = 5051;
    public const uint E_PVEDungeosCommand_StartJobTitleDungeonRes = 5052;
    public const uint E_PVEDungeosCommand_StartJobTitleDungeonNotify = 5053;
    public const uint E_PVEDungeosCommand_LevelJobTitleDungeonReq = 5054;
    public const uint E_PVEDungeosCommand_LevelJobTitleDungeonRes = 5055;
    public const uint E_PVEDungeosCommand_TickJobTitleDungeonReq = 5056;
    public const uint E_PVEDungeosCommand_TickJobTitleDungeonRes = 5057;
    /// <summary>
    /// The BossRush ids from 5058 to 5065 are four plain Req/Res pairs. Each Req is odd and sits
    /// one below its Res.
    /// </summary>
    public const uint E_PVEDungeosCommand_BossRushInfoReq = 5058;
    public const uint E_PVEDungeosCommand_BossRushInfoRes = 5059;
    public const uint E_PVEDungeosCommand_BossRushRewardReq = 5060;
    public const uint E_PVEDungeosCommand_BossRushRewardRes = 5061;
    public const uint E_PVEDungeosCommand_BossRushRefreshReq = 5062;
    public const uint E_PVEDungeosCommand_BossRushRefreshRes = 5063;
    public const uint E_PVEDungeosCommand_BossRushBuyJoinReq = 5064;
    public const uint E_PVEDungeosCommand_BossRushBuyJoinRes = 5065;
    /// <summary>
    /// ClimbTowerCloseReq takes 5066 with no response id. The pass gate reward pair that follows
    /// therefore starts on an odd value, 5067.
    /// </summary>
    public const uint E_PVEDungeosCommand_ClimbTowerCloseReq = 5066;
    public const uint E_PVEDungeosCommand_GetPassGateRewardReq = 5067;
    public const uint E_PVEDungeosCommand_GetPassGateRewardRes = 5068;
    public const uint E_PVEDungeosCommand_PveDungeonsBuyReq = 5069;
    public const uint E_PVEDungeosCommand_PveDungeonsBuyRes = 5070;
    /// <summary>
    /// ClimbTowerStartReq is the last id before a gap. 5072 to 5080 are not defined, and the
    /// GodTrial ids resume at 5081.
    /// </summary>
    public const uint E_PVEDungeosCommand_ClimbTowerStartReq = 5071;

    public const uint E_PVEDungeosCommand_GodTrialInfoReq = 5081;            // C->S : 通天塔信息
    public const uint E_PVEDungeosCommand_GodTrialInfoRes = 5082;            // S->C ：通天塔信息
    public const uint E_PVEDungeosCommand_GodTrialEnterReq = 5083;           // C->S ：通天塔进入
    public const uint E_PVEDungeosCommand_GodTrialEnterRes = 5084;           // S->C ：通天塔进入
    public const uint E_PVEDungeosCommand_GodTrialEndReq = 5085;             // C->S : 通天塔结束
    public const uint E_PVEDungeosCommand_GodTrialEndRes = 5086;             // S->C : 通天塔结束

    public const uint E_PVEDungeosCommand_GodTrialShopInfoReq = 5087;        // C->S ： 通天塔商店信息
    public const uint E_PVEDungeosCommand_GodTrialShopInfoRes = 5088;        // S->C ： 通天塔商店信息
    public const uint E_PVEDungeosCommand_GodTrialShopBuyReq = 5089;         // C->S ： 通天塔商店购买
    public const uint E_PVEDungeosCommand_GodTrialShopBuyRes = 5090;         // S->C ： 通天塔商店购买

    public const uint E_PVEDungeosCommand_GodTrialSweepReq = 5091;           // C->S : 通天塔扫荡
    public const uint E_PVEDungeosCommand_GodTrialSweepRes = 5092;           // S->C : 通天塔扫荡

    /// <summary>
    /// This marks one past the last dungeon id: GodTrialSweepRes is 5092, so the Max is 5093. A
    /// test such as id &gt;= 5004 &amp;&amp; id &lt; 5093 would cover every dungeon name, but it
    /// would also accept the undefined gap values 5030, 5031 and 5072 to 5080.
    /// </summary>
    public const uint E_PVEDungeosCommand_PVEDungeosCommandMax = 5093;

    /// <summary>
    /// The player info block runs from 6001 to 6267, with a Max field at 6268, and has many gaps.
    /// It opens with a Notify (6001), so the mail pairs from 6002 to 6007 have Req on even values,
    /// unlike most other blocks.
    /// </summary>
    public const uint E_PlayerInfoCommand_NewMailNotify = 6001;
    public const uint E_PlayerInfoCommand_SendMailReq = 6002;
    public const uint E_PlayerInfoCommand_SendMailRes = 6003;
    public const uint E_PlayerInfoCommand_RecvMailReq = 6004;
    public const uint E_PlayerInfoCommand_RecvMailRes = 6005;
    public const uint E_PlayerInfoCommand_GetMailListReq = 6006;
    public const uint E_PlayerInfoCommand_GetMailListRes = 6007;
    public const uint E_PlayerInfoCommand_GMReq = 6008;
    public const uint E_PlayerInfoCommand_GMRes = 6009;
    /// <summary>
    /// From 6010 to 6013, the bag ids form two pairs. 6014 to 6021 are then unused before the
    /// partner team pair at 6022.
    /// </summary>
    public const uint E_PlayerInfoCommand_GetBagInfoReq = 6010;
    public const uint E_PlayerInfoCommand_GetBagInfoRes = 6011;
    public const uint E_PlayerInfoCommand_GetEquipBagInfoReq = 6012;
    public const uint E_PlayerInfoCommand_GetEquipBagInfoRes = 6013;
    public const uint E_PlayerInfoCommand_GetPartnerTeamReq = 6022;
    public const uint E_PlayerInfoCommand_GetPartnerTeamRes = 6023;
    public const uint E_PlayerInfoCommand_SetEquipToTeamReq = 6024;
    public const uint E_PlayerInfoCommand_SetEquipToTeamRes = 6025;
    public const uint E_PlayerInfoCommand_ChangeIndexToTeamReq = 6026;
    public const uint E_PlayerInfoCommand_ChangeIndexToTeamRes = 6027;
    public const uint E_PlayerInfoCommand_SetUsePartnerTeamIndexReq = 6028;
    public const uint E_PlayerInfoCommand_SetUsePartnerTeamIndexRes = 6029;
    public const uint E_PlayerInfoCommand_OpenMagicShopReq = 6030;
    public const uint E_PlayerInfoCommand_OpenMagicShopRes = 6031;
    /// <summary>
    /// 6032 is skipped between OpenMagicShopRes (6031) and BuyMagicShopReq (6033). 6035 to 6040 are
    /// also unused before the base info notify at 6041.
    /// </summary>
    public const uint E_PlayerInfoCommand_BuyMagicShopReq = 6033;
    public const uint E_PlayerInfoCommand_BuyMagicShopRes = 6034;
    public const uint E_PlayerInfoCommand_NotifyPlayerBaseInfo = 6041;
    public const uint E_PlayerInfoCommand_GetBaptizeEnergyReq = 6042;
    public const uint E_PlayerInfoCommand_GetBaptizeEnergyRes = 6043;
    public const uint E_PlayerInfoCommand_BaptizeReq = 6044;
    public const uint E_PlayerInfoCommand_BaptizeRes = 6045;
    public const uint E_PlayerInfoCommand_PartnerPassiveReq = 6046;
    public const uint E_PlayerInfoCommand_PartnerPassiveRes = 6047;
    /// <summary>
    /// 6048 and 6049 are not defined. The equipment gift pair resumes at 6050, followed by two
    /// notify names and a compose pair.
    /// </summary>
    public const uint E_PlayerInfoCommand_EquipGiftUpReq = 6050;
    public const uint E_PlayerInfoCommand_EquipGiftUpRes = 6051;
    public const uint E_PlayerInfoCommand_ChangeItemNotify = 6052;
    public const uint E_PlayerInfoCommand_NotifySimpleInfo = 6053;
    public const uint E_PlayerInfoCommand_ComposeItemReq = 6054;
    public const uint E_PlayerInfoCommand_ComposeItemRes = 6055;
    /// <summary>
    /// ChestInfoReq at 6056 has no Res name. The two chest notify ids that follow at 6057 and 6058
    /// are the closest related values.
    /// </summary>
    public const uint E_PlayerInfoCommand_ChestInfoReq = 6056;
    public const uint E_PlayerInfoCommand_NotifyChestInfo = 6057;
    public const uint E_PlayerInfoCommand_NotifyChestOffsetInfo = 6058;
    public const uint E_PlayerInfoCommand_ChestExtractReq = 6059;
    public const uint E_PlayerInfoCommand_ChestExtractRes = 6060;
    public const uint E_PlayerInfoCommand_NotifyQuestInfo = 6061;
    public const uint E_PlayerInfoCommand_NotifyQuestChangeInfo = 6062;
    /// <summary>
    /// QuestReceiveReq at 6063 has no matching Res in this class. The numbering then jumps to
    /// EquipMeltingReq at 6074, leaving 6064 to 6073 unused.
    /// </summary>
    public const uint E_PlayerInfoCommand_QuestReceiveReq = 6063;
    public const uint E_PlayerInfoCommand_EquipMeltingReq = 6074;
    public const uint E_PlayerInfoCommand_EquipMeltingRes = 6075;

    /// <summary>
    /// 6076 to 6081 are not defined. From here to 6090, the photo, coin and active value ids are
    /// Req/Res pairs, with one Notify at 6090.
    /// </summary>
    public const uint E_PlayerInfoCommand_SetPhotoReq = 6082;
    public const uint E_PlayerInfoCommand_SetPhotoRes = 6083;
    public const uint E_PlayerInfoCommand_BuyCoinReq = 6084;
    public const uint E_PlayerInfoCommand_BuyCoinRes = 6085;
    public const uint E_PlayerInfoCommand_ActiveValueReq = 6086;
    public const uint E_PlayerInfoCommand_ActiveValueRes = 6087;
    public const uint E_PlayerInfoCommand_ActiveValueRewardReq = 6088;
    public const uint E_PlayerInfoCommand_ActiveValueRewardRes = 6089;
    public const uint E_PlayerInfoCommand_ActiveValueNotify = 6090;

    public const uint E_PlayerInfoCommand_DaySignReq = 6091;
    public const uint E_PlayerInfoCommand_DaySignRes = 6092;
    public const uint E_PlayerInfoCommand_NewPlayerGuideReq = 6093;
    public const uint E_PlayerInfoCommand_NewPlayerGuideRes = 6094;
    /// <summary>
    /// The month card info id at 6095 has no Req or Res suffix. The month card reward pair starts
    /// at 6096.
    /// </summary>
    public const uint E_PlayerInfoCommand_PlayerMonthCardInfo = 6095;

    public const uint E_PlayerInfoCommand_GetMonthCardRewardReq = 6096;
    public const uint E_PlayerInfoCommand_GetMonthCardRewardRes = 6097;
    public const uint E_PlayerInfoCommand_RedIconNotify = 6098;

    public const uint E_PlayerInfoCommand_ActivityGiftReq = 6099;
    public const uint E_PlayerInfoCommand_ActivityGiftRes = 6100;
    public const uint E_PlayerInfoCommand_ActivityInfoReq = 6101;
    public const uint E_PlayerInfoCommand_ActivityInfoRes = 6102;

    /// <summary>
    /// ClientQuestCompReq at 6103 has no Res, and GetRoleNotify at 6104 stands alone. 6105 to 6112
    /// are then unused before the bag item pair at 6113.
    /// </summary>
    public const uint E_PlayerInfoCommand_ClientQuestCompReq = 6103;
    public const uint E_PlayerInfoCommand_GetRoleNotify = 6104;

    public const uint E_PlayerInfoCommand_UseBagItemReq = 6113;
    public const uint E_PlayerInfoCommand_UseBagItemRes = 6114;
    public const uint E_PlayerInfoCommand_SetGiftTreeReq = 6115;
    public const uint E_PlayerInfoCommand_SetGiftTreeRes = 6116;

    /// <summary>
    /// The partner exchanges from 6117 to 6132 are all consecutive Req/Res pairs, each Req odd. The
    /// partner notify at 6133 ends this run.
    /// </summary>
    public const uint E_PlayerInfoCommand_UpdatePartnerLevelReq = 6117;
    public const uint E_PlayerInfoCommand_UpdatePartnerLevelRes = 6118;
    public const uint E_PlayerInfoCommand_PartnersBagReq = 6119;
    public const uint E_PlayerInfoCommand_PartnersBagRes = 6120;
    public const uint E_PlayerInfoCommand_UpdatePartnerStarsReq = 6121;
    public const uint E_PlayerInfoCommand_UpdatePartnerStarsRes = 6122;
    public const uint E_PlayerInfoCommand_PartnerSetFightReq = 6123;
    public const uint E_PlayerInfoCommand_PartnerSetFightRes = 6124;
    public const uint E_PlayerInfoCommand_PartnerUpSkillReq = 6125;
    public const uint E_PlayerInfoCommand_PartnerUpSkillRes = 6126;
    public const uint E_PlayerInfoCommand_PartnerComposeReq = 6127;
    public const uint E_PlayerInfoCommand_PartnerComposeRes = 6128;

    public const uint E_PlayerInfoCommand_PartnerRecoverReq = 6129;
    public const uint E_PlayerInfoCommand_PartnerRecoverRes = 6130;

    public const uint E_PlayerInfoCommand_PartnerReNameReq = 6131;
    public const uint E_PlayerInfoCommand_PartnerReNameRes = 6132;

    public const uint E_PlayerInfoCommand_PartnerGetNotify = 6133;

    public const uint E_PlayerInfoCommand_EquipGridUpReq = 6134;         //装备突破 C->S
    public const uint E_PlayerInfoCommand_EquipGridUpRes = 6135;        //装备突破 S->c
    public const uint E_PlayerInfoCommand_EquipGridUpNotify = 6136;     // S->C 更新物品信息

    public const uint E_PlayerInfoCommand_GemStonesBagReq = 6137;       // C->S 请求宝石背包信息
    public const uint E_PlayerInfoCommand_GemStonesBagRes = 6138;       // S->C 获取宝石背包信息
    public const uint E_PlayerInfoCommand_GemStonesInlayReq = 6139;    // C->S 宝石镶嵌
    public const uint E_PlayerInfoCommand_GemStonesInlayRes = 6140;    // S->C 宝石镶嵌

    public const uint E_PlayerInfoCommand_FateGuardBagReq = 6141;       // C->S 缘分背包
    public const uint E_PlayerInfoCommand_FateGuardBagRes = 6142;       // S->C 缘分背包
    public const uint E_PlayerInfoCommand_FateGuardInlayReq = 6143;     // C->S 缘分守护镶嵌
    public const uint E_PlayerInfoCommand_FateGuardInlayRes = 6144;     // S->C 缘分守护镶嵌

    public const uint E_PlayerInfoCommand_GetFashionArmorReq = 6145;    // C->S 时装信息
    public const uint E_PlayerInfoCommand_GetFashionArmorRes = 6146;    // S->C 时装信息
    public const uint E_PlayerInfoCommand_SetFashionArmorReq = 6147;    // C->S 是否启用时装
    public const uint E_PlayerInfoCommand_SetFashionArmorRes = 6148;    // S->C 是否启用时装
    public const uint E_PlayerInfoCommand_FashionArmorNotify = 6149;    // S->C 时装信息改变

    public const uint E_PlayerInfoCommand_FashionArmorBagReq = 6150;    // C->S 时装背包信息
    public const uint E_PlayerInfoCommand_FashionArmorBagRes = 6151;    // S->C 时装背包信息

    public const uint E_PlayerInfoCommand_FateGuardDevourReq = 6152;    // C->S 缘分噬魂
    public const uint E_PlayerInfoCommand_FateGuardDevourRes = 6153;    // S->C

    public const uint E_PlayerInfoCommand_JobTitleInfoNotify = 6154;    // S->C 爵位信息

    public const uint E_PlayerInfoCommand_GetVipGiftReq = 6155;         // C->S VIP领取付费礼包
    public const uint E_PlayerInfoCommand_GetVipGiftRes = 6156;         // S->C VIP领取付费礼包
    public const uint E_PlayerInfoCommand_VipInfoNotify = 6157;         // S->C VIP信息
    public const uint E_PlayerInfoCommand_UpdatePlayerLevelNotify = 6158;   // S->C 玩家等级改变通知
    public const uint E_PlayerInfoCommand_GetRechargeRewardReq = 6159;      // C->S 充值返利
    public const uint E_PlayerInfoCommand_GetRechargeRewardRes = 6160;      // S->C 充值返利

    /// <summary>
    /// 6161 to 6169 are unused. The fund and offline ids resume at 6170, where the Req values
    /// become even, because 6170 itself opens a pair.
    /// </summary>
    public const uint E_PlayerInfoCommand_BuyGoldFundReq = 6170;            // C->S CZJJ购买基金
    public const uint E_PlayerInfoCommand_BuyGoldFundRes = 6171;            // S->C CZJJ购买基金
    public const uint E_PlayerInfoCommand_GoldFundInfoReq = 6172;           // C->S CZJJ购买信息
    public const uint E_PlayerInfoCommand_GoldFundInfoRes = 6173;           // S->C CZJJ购买信息
    public const uint E_PlayerInfoCommand_ReceiveGoldFundReq = 6174;        // C->S CZJJ领取基金
    public const uint E_PlayerInfoCommand_ReceiveGoldFundRes = 6175;        // S->C CZJJ领取基金
    public const uint E_PlayerInfoCommand_OffLineExpInfoReq = 6176;              // C->S 离线奖励信息
    public const uint E_PlayerInfoCommand_OffLineExpInfoRes = 6177;                 // S->C 离线奖励信息
    public const uint E_PlayerInfoCommand_BuyOffLineChargeTimeReq = 6178;          // C->S 离线购买挂机时长
    public const uint E_PlayerInfoCommand_BuyOffLineChargeTimeRes = 6179;          // S->C 离线购买挂机时长
    public const uint E_PlayerInfoCommand_ReceiveOffLineExpReq = 6180;           // C->S 离线领取奖励
    public const uint E_PlayerInfoCommand_ReceiveOffLineExpRes = 6181;              // S->C 离线领取奖励
    public const uint E_PlayerInfoCommand_ActiveOpenReq = 6182;              // C->S 请求激活等级开放功能
    public const uint E_PlayerInfoCommand_ActiveOpenRes = 6183;              // S->C 相应激活等级
    public const uint E_PlayerInfoCommand_GetMountsNotify = 6184;        // S->C 获得坐骑信息
    public const uint E_PlayerInfoCommand_ActivateMountReq = 6185;       // C->S 激活坐骑
    public const uint E_PlayerInfoCommand_ActivateMountRes = 6186;       // S->C
    public const uint E_PlayerInfoCommand_MountsInfoReq = 6187;          // C->S 坐骑信息
    public const uint E_PlayerInfoCommand_MountsInfoRes = 6188;          // S->C

    /// <summary>
    /// Each god id sits on its own line with a blank line between. The values still run without
    /// gaps from 6189 to 6196, alternating request and response.
    /// </summary>
    public const uint E_PlayerInfoCommand_GodheadInfoReq = 6189;     //神将信息请求  c->s

    public const uint E_PlayerInfoCommand_GodheadInfoRes = 6190;     //神将信息请求  S-C

    public const uint E_PlayerInfoCommand_GodheadEquipInfoReq = 6191;       //神将装备信息请求  c->s

    public const uint E_PlayerInfoCommand_GodheadEquipInfoRes = 6192;       //神将装备信息请求  S->c

    public const uint E_PlayerInfoCommand_GodheadWearReq = 6193;            //神将装备穿戴请求  c->s

    public const uint E_PlayerInfoCommand_GodheadWearRes = 6194;            //神将装备穿戴请求  S->c

    public const uint E_PlayerInfoCommand_GodheadOperateReq = 6195;         //神将装备操作请求  c->s

    public const uint E_PlayerInfoCommand_GodheadOperateRes = 6196;         //神将装备操作请求  S->c

    public const uint E_PlayerInfoCommand_GetVipDayGiftReq = 6197;          // C->S VIP领取每日礼包
    public const uint E_PlayerInfoCommand_GetVipDayGiftRes = 6198;          // S->C VIP领取每日礼包
    /// <summary>
    /// ChangeWeaponReq at 6199 has no response id. The recharge info ids that follow start a new
    /// run at 6200.
    /// </summary>
    public const uint E_PlayerInfoCommand_ChangeWeaponReq = 6199;           // C->S //更换兵器

    public const uint E_PlayerInfoCommand_GetRechargeInfoReq = 6200;          // C->S 请求充值信息
    public const uint E_PlayerInfoCommand_GetRechargeInfoRes = 6201;          // S->C 返回充值信息
    public const uint E_PlayerInfoCommand_GetRechargeInfoNotify = 6202;       // S->C 通知信息改变

    public const uint E_PlayerInfoCommand_ActiveCopyMapReq = 6203;            //请求开启副本地图
    public const uint E_PlayerInfoCommand_ActiveCopyMapNotify = 6204;          //开启成功后，发送通知已经开启的地图

    public const uint E_PlayerInfoCommand_GetMonsterInvadeRankReq = 6205;          //获取怪物情报
    public const uint E_PlayerInfoCommand_GetMonsterInvadeRankRes = 6206;          //返回怪物情报
    public const uint E_PlayerInfoCommand_GetMonsterInvadeRankRewardReq = 6207;          //请求怪物情报排行奖励
    public const uint E_PlayerInfoCommand_GetMonsterInvadeRankRewardRes = 6208;          //返回怪物情报排行奖励
    public const uint E_PlayerInfoCommand_GetGuildQuestRewardReq = 6209;          //请求领取工会任务
    public const uint E_PlayerInfoCommand_GetGuildQuestRewardRes = 6210;          //返回领取工会任务
    /// <summary>
    /// CaijiReq at 6211 has no Res name. The fate pair that follows uses 6212 and 6213, and 6214
    /// and 6215 are then unused before the shop ids at 6216.
    /// </summary>
    public const uint E_PlayerInfoCommand_CaijiReq = 6211;          // 采集请求
    public const uint E_PlayerInfoCommand_FateCUTReq = 6212;          // C->S 缘分裂变
    public const uint E_PlayerInfoCommand_FateCUTRes = 6213;          // S->C 缘分裂变
    public const uint E_PlayerInfoCommand_OpenBlackShopReq = 6216;          // C->S : 黑市商店信息
    public const uint E_PlayerInfoCommand_OpenBlackShopRes = 6217;          // S->C : 黑市商店信息
    public const uint E_PlayerInfoCommand_BuyBlackShopReq = 6218;           // C->S ：黑市商店购买
    public const uint E_PlayerInfoCommand_BuyBlackShopRes = 6219;           // S->C ：黑市商店购买
    public const uint E_PlayerInfoCommand_RefBlackShopReq = 6220;           // C->S : 黑市商店刷新
    public const uint E_PlayerInfoCommand_RefBlackShopRes = 6221;           // S->C : 黑市商店刷新
    /// <summary>
    /// The refresh notify at 6222 belongs to the same shop run as 6216 to 6221. It is the only
    /// Notify in that run.
    /// </summary>
    public const uint E_PlayerInfoCommand_RefBlackShopNotify = 6222;        // 功能开启 刷新通知

    public const uint E_PlayerInfoCommand_CharmInfoReq = 6223;       //魅力值信息请求      c->s
    public const uint E_PlayerInfoCommand_CharmInfoRes = 6224;       //魅力值信息返回      s->c

    public const uint E_PlayerInfoCommand_CharmDayRewardReceiveReq = 6225;   //领取魅力值奖励      c->s
    public const uint E_PlayerInfoCommand_CharmDayRewardReceiveRes = 6226;   //领取魅力值奖励      s->c

    public const uint E_PlayerInfoCommand_BuyRechargeGiftReq = 6227;         //购买充值钻石      c->s
    public const uint E_PlayerInfoCommand_BuyRechargeGiftRes = 6228;         //购买充值钻石      s->c
    public const uint E_PlayerInfoCommand_TitleInfoReq = 6229;                //称号信息请求        c->s
    public const uint E_PlayerInfoCommand_TitleInfoRes = 6230;                //称号信息返回        S->C
    /// <summary>
    /// The two sharing notifies, 6231 and 6234, are separated by the time-limited activities pair
    /// at 6232/6233. Their ids are not adjacent.
    /// </summary>
    public const uint E_PlayerInfoCommand_SendSuccessNotify = 6231;        // 购买时装分享成功
    public const uint E_PlayerInfoCommand_TimeLimitActivitiesReq = 6232;          // C->S 限时活动
    public const uint E_PlayerInfoCommand_TimeLimitActivitiesRes = 6233;          // S->C 限时活动

    public const uint E_PlayerInfoCommand_ShareSuccessNotify = 6234;        // （点击就算分享	成功）

    public const uint E_PlayerInfoCommand_SelectLifeSkillReq = 6235;        // C->S 选择或者开启生活技能
    public const uint E_PlayerInfoCommand_SelectLifeSkillRes = 6236;        // S->C 选择或者开启生活技能
    public const uint E_PlayerInfoCommand_LifeSkillOperationReq = 6237;     // C->S 操作生活技能
    public const uint E_PlayerInfoCommand_LifeSkillOperationRes = 6238;     // S->C 操作生活技能

    public const uint E_PlayerInfoCommand_LifeSkillInfoReq = 6239;          // C->S 请求生活技能信息
    public const uint E_PlayerInfoCommand_LifeSkillInfoRes = 6240;          // S->C 请求生活技能信息

    public const uint E_PlayerInfoCommand_ShareInfoReq = 6241;        // C->S （请求分享信息）
    public const uint E_PlayerInfoCommand_ShareInfoRes= 6242;         // S->C {返回分享信息}

    /// <summary>
    /// The seven-days notify at 6243 has no request id. Ids from here to 6250 continue without
    /// gaps.
    /// </summary>
    public const uint E_PlayerInfoCommand_SevenDaysInfoNotify= 6243;    // S->C 7天活动

    public const uint E_PlayerInfoCommand_SacrificeInfoReq = 6244;        // C->S 祭祀信息
    public const uint E_PlayerInfoCommand_SacrificeInfoRes = 6245;        // S->C 祭祀信息
    public const uint E_PlayerInfoCommand_SacrificeLevelUpReq = 6246;     // C->S 祭祀升级
    public const uint E_PlayerInfoCommand_SacrificeLevelUpRes = 6247;     // S->C 祭祀升级

    public const uint E_PlayerInfoCommand_ResetPassiveSkillReq = 6248;  // C->S 重置天赋
    public const uint E_PlayerInfoCommand_ResetPassiveSkillRes = 6249;  // S->C 重置天赋
    public const uint E_PlayerInfoCommand_OpenPartnersPosNotify = 6250; // 系统开启下发
    //礼包兑换
    public const uint E_PlayerInfoCommand_GetGiftReq = 6251;            // C->S 兑换礼品
    /// <summary>
    /// The gift exchange uses three ids. The Res at 6252 and GetGiftInfo at 6253 are both marked as
    /// server-to-client by the file's notes.
    /// </summary>
    public const uint E_PlayerInfoCommand_GetGiftRes = 6252;            // S->C 兑换礼品          
    public const uint E_PlayerInfoCommand_GetGiftInfo = 6253;           // S->C 兑换礼品
    //新礼包相关
    public const uint E_PlayerInfoCommand_GetOnlineGiftReq = 6254;      // C->S 领取在线礼品             请求领取礼品码LashID
    /// <summary>
    /// The online gift pair at 6254/6255 is separate from the exchange gift ids at 6251 to 6253.
    /// </summary>
    public const uint E_PlayerInfoCommand_GetOnlineGiftRes = 6255;      // S->C 领取礼品                下发LashID（领了几号礼包了）

    public const uint E_PlayerInfoCommand_ChangeAddictedReq = 6256;     // C->S 变更防沉迷
    public const uint E_PlayerInfoCommand_ChangeAddictedNotify = 6257;  // S->C 变更防沉迷

    public const uint E_PlayerInfoCommand_GemStonesComposeReq = 6258;   // C->S 请求宝石合成
    public const uint E_PlayerInfoCommand_GemStonesComposeRes = 6259;   // S->C 回复宝石合成

    public const uint E_PlayerInfoCommand_LimitActiveNotify = 6260;      //S->C  下发限时活动
    public const uint E_PlayerInfoCommand_ChangeLimitActiveNotify = 6261;      //S->C  S下发限时活动变更


    /// <summary>
    /// The operation notify at 6262 stands alone. The random event ids from 6263 to 6265 come in
    /// the Req, Res, Notify order.
    /// </summary>
    public const uint E_PlayerInfoCommand_PlayerOperNotify = 6262;       //S-> 下发操作信息

    public const uint E_PlayerInfoCommand_RandomEventReq = 6263;         //派遣事件奖励
    public const uint E_PlayerInfoCommand_RandomEventRes = 6264;          //派遣事件奖励
    public const uint E_PlayerInfoCommand_RandomEventNotify = 6265;      //事件队列改变通知

    //事件奖励请求
    public const uint E_PlayerInfoCommand_PartnerEventReq = 6266;        // 请求
    public const uint E_PlayerInfoCommand_PartnerEventRes = 6267;        // 反馈

    /// <summary>
    /// One past the last player info id: PartnerEventRes is 6267, so the Max is 6268. A range test
    /// against it still accepts every unused value between 6001 and 6267, such as 6014 or 6105.
    /// </summary>
    public const uint E_PlayerInfoCommand_PlayerInfoCommandMax = 6268;

    /// <summary>
    /// The chat block uses 7001 to 7018 with no gaps and no Max field. Req/Res pairs run from 7001
    /// to 7014. After that come AnnounceNotify at 7015, one more pair at 7016/7017, and
    /// SilentNotify at 7018.
    /// </summary>
    public const uint E_ChatMessageCommand_ChatMessageReq = 7001;
    public const uint E_ChatMessageCommand_ChatMessageRes = 7002;
    public const uint E_ChatMessageCommand_RegisterChannelReq = 7003;
    public const uint E_ChatMessageCommand_RegisterChannelRes = 7004;
    public const uint E_ChatMessageCommand_GMCMDReq = 7005;
    public const uint E_ChatMessageCommand_GMCMDRes = 7006;
    public const uint E_ChatMessageCommand_ChaterInfoReq = 7007;
    public const uint E_ChatMessageCommand_ChaterInfoRes = 7008;
    public const uint E_ChatMessageCommand_PMReq = 7009;
    public const uint E_ChatMessageCommand_PMRes = 7010;
    public const uint E_ChatMessageCommand_WorldOldMessageReq = 7011;
    public const uint E_ChatMessageCommand_WorldOldMessageRes = 7012;
    public const uint E_ChatMessageCommand_UnRegisterChannelReq = 7013;
    public const uint E_ChatMessageCommand_UnRegisterChannelRes = 7014;
    public const uint E_ChatMessageCommand_AnnounceNotify = 7015;
    public const uint E_ChatMessageCommand_WorldChatMessageReq = 7016;
    public const uint E_ChatMessageCommand_WorldChatMessageRes = 7017;
    public const uint E_ChatMessageCommand_SilentNotify = 7018;


    


    /// <summary>
    /// The world block begins at 8008, so 8001 to 8007 are not defined. It has no Max field, and
    /// its highest id is 8063.
    /// </summary>
    public const uint E_WorldMessageCommand_CreateMulPveRoomReq = 8008;
    public const uint E_WorldMessageCommand_CreateMulPveRoomRes = 8009;
    public const uint E_WorldMessageCommand_GetMulPveRoomReq = 8010;
    public const uint E_WorldMessageCommand_GetMulPveRoomRes = 8011;
    public const uint E_WorldMessageCommand_SearchMulPveRoomReq = 8012;
    public const uint E_WorldMessageCommand_SearchMulPveRoomRes = 8013;
    public const uint E_WorldMessageCommand_EnterMulPveRoomReq = 8014;
    public const uint E_WorldMessageCommand_EnterMulPveRoomRes = 8015;
    public const uint E_WorldMessageCommand_LeaveMulPveRoomReq = 8016;
    public const uint E_WorldMessageCommand_LeaveMulPveRoomRes = 8017;
    public const uint E_WorldMessageCommand_StartMulPveRoomReq = 8018;
    public const uint E_WorldMessageCommand_StartMulPveRoomRes = 8019;
    /// <summary>
    /// The WGate ids use the same Req-then-Res order but belong to the same numbering as the MulPve
    /// room ids around them.
    /// </summary>
    public const uint E_WorldMessageCommand_WGateChatReq = 8020;
    public const uint E_WorldMessageCommand_WGateChatRes = 8021;
    public const uint E_WorldMessageCommand_RoomPlayerChangeNotify = 8022;
    public const uint E_WorldMessageCommand_TickPlayerReq = 8023;
    public const uint E_WorldMessageCommand_TickPlayerRes = 8024;
    public const uint E_WorldMessageCommand_WGateChangePasswdReq = 8025;
    public const uint E_WorldMessageCommand_WGateChangePasswdRes = 8026;
    public const uint E_WorldMessageCommand_QuickEnterMulPveRoomReq = 8027;
    public const uint E_WorldMessageCommand_QuickEnterMulPveRoomRes = 8028;
    public const uint E_WorldMessageCommand_CreateMulPveRoomNotify = 8029;
    public const uint E_WorldMessageCommand_WGateChangeMapIdReq = 8030;
    public const uint E_WorldMessageCommand_WGateChangeMapIdRes = 8031;
    /// <summary>
    /// The ready exchange is split: Req at 8032, Notify at 8033, and ReadyMulPveRoomRes much later
    /// at 8042.
    /// </summary>
    public const uint E_WorldMessageCommand_ReadyMulPveRoomReq = 8032;
    public const uint E_WorldMessageCommand_ReadyMulPveRoomNotify = 8033;
    public const uint E_WorldMessageCommand_ConfirmMulPveListReq = 8034;
    public const uint E_WorldMessageCommand_ConfirmMulPveListRes = 8035;
    public const uint E_WorldMessageCommand_InvitationMulPveReq = 8036;
    public const uint E_WorldMessageCommand_InvitationMulPveRes = 8037;
    public const uint E_WorldMessageCommand_InvitationMulPveNotify = 8038;
    /// <summary>
    /// 8039 and 8040 are unused. The dungeon enter notify takes 8041, and the ready response
    /// follows at 8042.
    /// </summary>
    public const uint E_WorldMessageCommand_MulDungeonEnterNotify = 8041;
    public const uint E_WorldMessageCommand_ReadyMulPveRoomRes = 8042;
    /// <summary>
    /// The PVP match, login, give-up, player info, rank and award ids from 8043 to 8059 are Req/Res
    /// pairs. The one exception is the LeiTai notify at 8047, which makes Req odd before it and
    /// even after it.
    /// </summary>
    public const uint E_WorldMessageCommand_MatchPVPFightReq = 8043;
    public const uint E_WorldMessageCommand_MatchPVPFightRes = 8044;
    public const uint E_WorldMessageCommand_WorldPVPFightLoginReq = 8045;
    public const uint E_WorldMessageCommand_WorldPVPFightLoginRes = 8046;
    public const uint E_WorldMessageCommand_LeiTaiPlayerInfoNotify = 8047;
    public const uint E_WorldMessageCommand_MatchPVPFightGiveUpReq = 8048;
    public const uint E_WorldMessageCommand_MatchPVPFightGiveUpRes = 8049;
    public const uint E_WorldMessageCommand_PVPplayerInfoReq     =8050;
    public const uint E_WorldMessageCommand_PVPplayerInfoRes     =8051;
    public const uint E_WorldMessageCommand_GetPVPRankReq        =8052;
    public const uint E_WorldMessageCommand_GetPVPRankRes        =8053;
    public const uint E_WorldMessageCommand_GetPVPWeekAwardReq   =8054;
    public const uint E_WorldMessageCommand_GetPVPWeekAwardRes   =8055;
    public const uint E_WorldMessageCommand_GetPVPRankAwardReq   =8056;
    public const uint E_WorldMessageCommand_GetPVPRankAwardRes   =8057;
    public const uint E_WorldMessageCommand_GetPVPFirstWinAwardReq = 8058;
    public const uint E_WorldMessageCommand_GetPVPFirstWinAwardRes = 8059;
    public const uint E_WorldMessageCommand_GetMeleePlayerNumberReq = 8060;      // C->S 乱斗房间数量信息
    public const uint E_WorldMessageCommand_GetMeleePlayerNumberRes = 8061;      // S->C 乱斗房间数量信息
    /// <summary>
    /// The last two world ids, 8062 and 8063, are requests with no response names in this class.
    /// </summary>
    public const uint E_WorldMessageCommand_AIEnterMulPveRoomReq = 8062;           // C->S AI进入多人无尽深渊房间
    public const uint E_WorldMessageCommand_AIMatchMulFightReq = 8063;        // C->S AI匹配多人无尽深渊


    /// <summary>
    /// The friend block runs from 9001 to 9089, with a Max field at 9090. Ids from 9001 to 9032 are
    /// pairs with odd Req values. 9033 and 9034 are unused before the JJC equipment pairs at 9035.
    /// </summary>
    public const uint E_FriendMessageCommand_FriendListReq     =9001;
    public const uint E_FriendMessageCommand_FriendListRes     =9002;
    public const uint E_FriendMessageCommand_FriendReqListReq  =9003;
    public const uint E_FriendMessageCommand_FriendReqListRes  =9004;
    public const uint E_FriendMessageCommand_FriendSearchReq   =9005;
    public const uint E_FriendMessageCommand_FriendSearchRes   =9006;
    public const uint E_FriendMessageCommand_FriendAddReq      =9007;
    public const uint E_FriendMessageCommand_FriendAddRes      =9008;
    public const uint E_FriendMessageCommand_FriendDelReq      =9009;
    public const uint E_FriendMessageCommand_FriendDelRes      =9010;
    public const uint E_FriendMessageCommand_FriendConfirmReq  =9011;
    public const uint E_FriendMessageCommand_FriendConfirmRes  =9012;
    public const uint E_FriendMessageCommand_FriendRecommendReq =9013;
    public const uint E_FriendMessageCommand_FriendRecommendRes =9014;
    public const uint E_FriendMessageCommand_FriendGiftReq     =9015;
    public const uint E_FriendMessageCommand_FriendGiftRes     =9016;
    public const uint E_FriendMessageCommand_FriendGetReq      =9017;
    public const uint E_FriendMessageCommand_FriendGetRes      =9018;
    public const uint E_FriendMessageCommand_IntervalListReq   =9019;
    public const uint E_FriendMessageCommand_IntervalListRes   =9020;
    public const uint E_FriendMessageCommand_JJCRankListReq    =9021;
    public const uint E_FriendMessageCommand_JJCRankListRes    =9022;
    public const uint E_FriendMessageCommand_JJCDuelListReq    =9023;
    public const uint E_FriendMessageCommand_JJCDuelListRes    =9024;
    public const uint E_FriendMessageCommand_JJCDuelReq        =9025;
    public const uint E_FriendMessageCommand_JJCDuelRes        =9026;
    public const uint E_FriendMessageCommand_JJCBaseInfoReq    =9027;
    public const uint E_FriendMessageCommand_JJCBaseInfoRes    =9028;
    public const uint E_FriendMessageCommand_JJCDayRewardReq   =9029;
    public const uint E_FriendMessageCommand_JJCDayRewardRes   =9030;
    public const uint E_FriendMessageCommand_JJCMaxRewardReq   =9031;
    public const uint E_FriendMessageCommand_JJCMaxRewardRes   =9032;
    public const uint E_FriendMessageCommand_JJCChangeEquipBeginReq  = 9035;
    public const uint E_FriendMessageCommand_JJCChangeEquipBeginRes  = 9036;
    public const uint E_FriendMessageCommand_JJCChangeEquipSaveReq   = 9037;
    public const uint E_FriendMessageCommand_JJCChangeEquipSaveRes   = 9038;
    public const uint E_FriendMessageCommand_GetFightRankReq   = 9039;
    public const uint E_FriendMessageCommand_GetFightRankRes   = 9040;
    public const uint E_FriendMessageCommand_GetLevelRankReq   = 9041;
    public const uint E_FriendMessageCommand_GetLevelRankRes   = 9042;
    /// <summary>
    /// IntimacyChangeNotify at 9043 stands alone. This shifts later pairs, so from 9044 the Req
    /// values are even.
    /// </summary>
    public const uint E_FriendMessageCommand_IntimacyChangeNotify = 9043;
    public const uint E_FriendMessageCommand_GetIntimacyRewardReq = 9044;
    public const uint E_FriendMessageCommand_GetIntimacyRewardRes = 9045;
    /// <summary>
    /// The PlayerDump ids pair some requests with a Notify instead of a Res: invitation at
    /// 9050/9051, apply at 9052/9053 and Jujue at 9058/9059. Start and End use Res.
    /// </summary>
    public const uint E_FriendMessageCommand_PlayerDumpInfoReq = 9046;
    public const uint E_FriendMessageCommand_PlayerDumpInfoRes = 9047;
    public const uint E_FriendMessageCommand_PlayerDumpRecommendReq = 9048;
    public const uint E_FriendMessageCommand_PlayerDumpRecommendRes = 9049;
    public const uint E_FriendMessageCommand_PlayerDumpInvitationReq = 9050;
    public const uint E_FriendMessageCommand_PlayerDumpInvitationNotify = 9051;
    public const uint E_FriendMessageCommand_PlayerDumpApplyReq = 9052;
    public const uint E_FriendMessageCommand_PlayerDumpApplyNotify = 9053;
    public const uint E_FriendMessageCommand_PlayerDumpStartReq = 9054;  // C->S : 约架开始
    public const uint E_FriendMessageCommand_PlayerDumpStartRes = 9055;
    public const uint E_FriendMessageCommand_PlayerDumpEndReq = 9056;
    public const uint E_FriendMessageCommand_PlayerDumpEndRes = 9057;
    public const uint E_FriendMessageCommand_PlayerDumpJujueReq = 9058;
    public const uint E_FriendMessageCommand_PlayerDumpJujueNotify = 9059;
    public const uint E_FriendMessageCommand_AddFriendNotify = 9060;
    public const uint E_FriendMessageCommand_GetPartnerRankReq = 9061;
    public const uint E_FriendMessageCommand_GetPartnerRankRes = 9062;
    /// <summary>
    /// The PVP invitation and apply requests are answered by Notify names (9064 and 9066). The end
    /// and refuse requests have Res names.
    /// </summary>
    public const uint E_FriendMessageCommand_PVPInvitationReq = 9063;
    public const uint E_FriendMessageCommand_PVPInvitationNotify = 9064;
    public const uint E_FriendMessageCommand_PVPApplyReq = 9065;
    public const uint E_FriendMessageCommand_PVPApplyNotify = 9066;
    public const uint E_FriendMessageCommand_PVPEndReq = 9067;
    public const uint E_FriendMessageCommand_PVPEndRes = 9068;
    public const uint E_FriendMessageCommand_GetTowerRankReq = 9069;
    public const uint E_FriendMessageCommand_GetTowerRankRes = 9070;
    public const uint E_FriendMessageCommand_RefusePVPInvitationReq = 9071;
    public const uint E_FriendMessageCommand_RefusePVPInvitationRes = 9072;
    /// <summary>
    /// The PlayerFeast ids from 9073 to 9085 repeat the PlayerDump pattern under new numbers.
    /// Invitation has Req, Res and Notify, while apply and refuse pair a Req with a Notify.
    /// </summary>
    public const uint E_FriendMessageCommand_PlayerFeastInfoReq = 9073;
    public const uint E_FriendMessageCommand_PlayerFeastInfoRes = 9074;
    public const uint E_FriendMessageCommand_PlayerFeastInvitationReq = 9075;
    public const uint E_FriendMessageCommand_PlayerFeastInvitationRes = 9076;
    public const uint E_FriendMessageCommand_PlayerFeastInvitationNotify = 9077;
    public const uint E_FriendMessageCommand_PlayerFeastApplyReq = 9078;
    public const uint E_FriendMessageCommand_PlayerFeastApplyNotify = 9079;
    public const uint E_FriendMessageCommand_PlayerFeastStartReq = 9080;  // 切磋开始 C->S
    public const uint E_FriendMessageCommand_PlayerFeastStartRes = 9081;
    public const uint E_FriendMessageCommand_PlayerFeastEndReq = 9082;
    public const uint E_FriendMessageCommand_PlayerFeastEndRes = 9083;
    public const uint E_FriendMessageCommand_PlayerFeastRefuseReq = 9084;  // C->S:切磋拒绝
    public const uint E_FriendMessageCommand_PlayerFeastRefuseNotify = 9085;// S->C:切磋拒绝通知

    /// <summary>
    /// 9086 and 9087 are unused. The GodTrial rank pair at 9088/9089 is the last friend exchange.
    /// </summary>
    public const uint E_FriendMessageCommand_GetGodTrialRankReq = 9088;        //获取通天塔排行
    public const uint E_FriendMessageCommand_GetGodTrialRankRes = 9089;        //获取通天塔排行
    /// <summary>
    /// One past the last friend id, GetGodTrialRankRes at 9089. A range test against it still
    /// includes 9033, 9034, 9086 and 9087, which no name uses.
    /// </summary>
    public const uint E_FriendMessageCommand_FriendMessageCommandMax = 9090;


    /// <summary>
    /// The guild block runs from 10001 to 10081 with no gaps, and ends with a Max field at 10082.
    /// From 10001 to 10026, the ids are Req/Res pairs with odd Req values.
    /// </summary>
    public const uint E_GuildMessageCommand_CreateGuildReq   = 10001;
    public const uint E_GuildMessageCommand_CreateGuildRes   = 10002;
    public const uint E_GuildMessageCommand_ApplyGuildReq    = 10003;
    public const uint E_GuildMessageCommand_ApplyGuildRes    = 10004;
    public const uint E_GuildMessageCommand_GetGuildsReq     = 10005;
    public const uint E_GuildMessageCommand_GetGuildsRes     = 10006;
    public const uint E_GuildMessageCommand_ConfirmGuildApplyReq=10007;
    public const uint E_GuildMessageCommand_ConfirmGuildApplyRes=10008;
    public const uint E_GuildMessageCommand_GetGuildApplysReq   =10009;
    public const uint E_GuildMessageCommand_GetGuildApplysRes   =10010;
    public const uint E_GuildMessageCommand_GuildInfoReq     = 10011;
    public const uint E_GuildMessageCommand_GuildInfoRes     = 10012;
    public const uint E_GuildMessageCommand_QuitGuildReq     = 10013;
    public const uint E_GuildMessageCommand_QuitGuildRes     = 10014;
    public const uint E_GuildMessageCommand_TickPlayerGuildReq = 10015;
    public const uint E_GuildMessageCommand_TickPlayerGuildRes = 10016;
    public const uint E_GuildMessageCommand_GetGuildRankReq = 10017;
    public const uint E_GuildMessageCommand_GetGuildRankRes = 10018;
    public const uint E_GuildMessageCommand_CreateGuildPVPRoomReq = 10019;
    public const uint E_GuildMessageCommand_CreateGuildPVPRoomRes = 10020;
    public const uint E_GuildMessageCommand_GetGuildPVPRoomReq = 10021;
    public const uint E_GuildMessageCommand_GetGuildPVPRoomRes = 10022;
    public const uint E_GuildMessageCommand_SearchGuildPVPRoomReq = 10023;
    public const uint E_GuildMessageCommand_SearchGuildPVPRoomRes = 10024;
    public const uint E_GuildMessageCommand_EnterGuildPVPRoomReq = 10025;
    public const uint E_GuildMessageCommand_EnterGuildPVPRoomRes = 10026;
    /// <summary>
    /// The guild PVP room ids mix pairs and triples. Ready (10028 to 10030) and invitation (10031
    /// to 10033) each run Req, Res, Notify, and the room notifies at 10027, 10040 and 10043 stand
    /// alone.
    /// </summary>
    public const uint E_GuildMessageCommand_GuildPVPRoomPlayerChangeNotify = 10027;
    public const uint E_GuildMessageCommand_ReadyGuildPVPRoomReq = 10028;
    public const uint E_GuildMessageCommand_ReadyGuildPVPRoomRes = 10029;
    public const uint E_GuildMessageCommand_ReadyGuildPVPRoomNotify = 10030;
    public const uint E_GuildMessageCommand_InvitationGuildPVPReq = 10031;
    public const uint E_GuildMessageCommand_InvitationGuildPVPRes = 10032;
    public const uint E_GuildMessageCommand_InvitationGuildPVPNotify = 10033;
    public const uint E_GuildMessageCommand_QuickEnterGuildPVPRoomReq = 10034;
    public const uint E_GuildMessageCommand_QuickEnterGuildPVPRoomRes = 10035;
    public const uint E_GuildMessageCommand_LeaveGuildPVPRoomReq = 10036;
    public const uint E_GuildMessageCommand_LeaveGuildPVPRoomRes = 10037;
    public const uint E_GuildMessageCommand_TickGuildPVPRoomPlayerReq = 10038;
    public const uint E_GuildMessageCommand_TickGuildPVPRoomPlayerRes = 10039;
    public const uint E_GuildMessageCommand_GuildPVPRoomEnterNotify = 10040;
    public const uint E_GuildMessageCommand_GuildPVPRoomChangePasswdReq = 10041;
    public const uint E_GuildMessageCommand_GuildPVPRoomChangePasswdRes = 10042;
    public const uint E_GuildMessageCommand_CreateGuildPVPRoomNotify = 10043;
    /// <summary>
    /// The start exchange puts its Notify (10045) between the Req (10044) and the Res (10046).
    /// Close has only a Req and a Notify (10047/10048), and the end notify at 10049 has no request.
    /// </summary>
    public const uint E_GuildMessageCommand_StartGuildPVPRoomReq = 10044;
    public const uint E_GuildMessageCommand_StartGuildPVPRoomNotify = 10045;
    public const uint E_GuildMessageCommand_StartGuildPVPRoomRes = 10046;
    public const uint E_GuildMessageCommand_CloseGuildPVPRoomReq = 10047;
    public const uint E_GuildMessageCommand_CloseGuildPVPRoomNotify = 10048;
    public const uint E_GuildMessageCommand_EndGuildPVPRoomNotify = 10049;
    public const uint E_GuildMessageCommand_ChangeGuildDeclarationReq = 10050;
    public const uint E_GuildMessageCommand_ChangeGuildDeclarationRes = 10051;
    public const uint E_GuildMessageCommand_SreachGuildReq = 10052;
    public const uint E_GuildMessageCommand_SreachGuildRes = 10053;
    /// <summary>
    /// NotifyJoinGuild at 10054 stands alone. The authority, leader, Qiandao, skill, Huoyue and
    /// FirtKill ids after it return to pairs, now with even Req values.
    /// </summary>
    public const uint E_GuildMessageCommand_NotifyJoinGuild = 10054;
    public const uint E_GuildMessageCommand_ChangeGuildAuthReq = 10055;
    public const uint E_GuildMessageCommand_ChangeGuildAuthRes = 10056;
    public const uint E_GuildMessageCommand_ChangeGuildLeaderReq = 10057;
    public const uint E_GuildMessageCommand_ChangeGuildLeaderRes = 10058;
    public const uint E_GuildMessageCommand_GuildQiandaoReq = 10059;
    public const uint E_GuildMessageCommand_GuildQiandaoRes = 10060;
    public const uint E_GuildMessageCommand_GuildQiandaoRewardReq = 10061;
    public const uint E_GuildMessageCommand_GuildQiandaoRewardRes = 10062;
    public const uint E_GuildMessageCommand_GuildSkillUpReq = 10063;
    public const uint E_GuildMessageCommand_GuildSkillUpRes = 10064;
    public const uint E_GuildMessageCommand_GuildPlayerSkillUpReq = 10065;
    public const uint E_GuildMessageCommand_GuildPlayerSkillUpRes = 10066;
    public const uint E_GuildMessageCommand_GuildWeekHuoyueRewardReq = 10067;
    public const uint E_GuildMessageCommand_GuildWeekHuoyueRewardRes = 10068;
    public const uint E_GuildMessageCommand_GetGuildFirtKillReq = 10069;
    public const uint E_GuildMessageCommand_GetGuildFirtKillRes = 10070;
    public const uint E_GuildMessageCommand_InvitationJoinGuildReq = 10071;
    public const uint E_GuildMessageCommand_InvitationJoinGuildRes = 10072;
    public const uint E_GuildMessageCommand_InvitationJoinGuildNotify = 10073;
    public const uint E_GuildMessageCommand_GuildStoreRoomInfoReq = 10074;    // C->S 工会宝藏信息
    public const uint E_GuildMessageCommand_GuildStoreRoomInfoRes = 10075;    // S->C 工会宝藏信息
    public const uint E_GuildMessageCommand_CollectGuildGoodsReq = 10076;      // C->S 工会宝藏收集
    public const uint E_GuildMessageCommand_CollectGuildGoodsRes = 10077;      // S->C 工会宝藏收集
    public const uint E_GuildMessageCommand_GuildBossChallengeReq = 10078;        // C->S 工会副本挑战
    public const uint E_GuildMessageCommand_GuildBossChallengeRes = 10079;        // S->C 工会副本挑战
    public const uint E_GuildMessageCommand_GuildBossInfoReq = 10080;      // C->S 工会副本信息
    public const uint E_GuildMessageCommand_GuildBossInfoRes = 10081;      // S->C 工会副本信息
    /// <summary>
    /// One past the last guild id: GuildBossInfoRes is 10081, so the Max is 10082. Because the
    /// guild block has no gaps, id &gt;= 10001 &amp;&amp; id &lt; 10082 matches exactly the defined
    /// guild names.
    /// </summary>
    public const uint E_GuildMessageCommand_GuildMessageCommandMax = 10082;
    /// <summary>
    /// The only id outside the 2000 to 10082 span. It is a Notify with no request and no Max field,
    /// and it sits alone in its 20000s block.
    /// </summary>
    public const uint E_ClientExInfoMessageCommand_ClientErrorMsgNotify = 20001;
    
}
