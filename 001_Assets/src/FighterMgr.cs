/*
 * Holds the battle's unit lists and mode state, which the player, server messages and UI frames
 * all share, as one part of a partial component that publishes itself through Instance in Awake.
 * Start subscribes handlers for loading, removing, refreshing and hiding units, so most work here
 * runs from dispatched events and server messages rather than direct calls. Auto-battle is
 * switched through the AutoBattle property, which pushes the flag to the player's PlayerAI, and
 * the hand-input timer can flip it. In the melee arena, incoming MeleePlayerInfo records update a
 * per-uid dictionary, which drives drop effects, big-box buffs and kill streaks, and then a ranked
 * list is rebuilt. Crystal-defence wave numbers are mapped to big waves using thresholds read from
 * config.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleFramework;
using SimpleFramework.Manager;
using System;
using LuaInterface;

public partial class FighterMgr : BehaviourBase {

    /// <summary>
    /// Set in Awake to the component that woke most recently, and reached through this field even
    /// from instance methods here, as in Instance.GetPlayer.
    /// </summary>
    public static FighterMgr Instance = null;

    /// <summary>
    /// Reset to FighterState_None in Start.
    /// </summary>
    public static FighterMgrState State;

    private List<Unit> m_Fighters = new List<Unit>();

    private List<Unit> m_Friend = new List<Unit>();

    /// <summary>
    /// The Enemy and Monsters properties both return this same list object, so a change made
    /// through either one is seen through both.
    /// </summary>
    private List<Unit> m_Enemy = new List<Unit>();

    private Fighter m_Player;

    public Monster BossRushLastMonster;
    //外部调用：挂机点
    private bool Is_Auto_Battle;
    /// <summary>
    /// 是否显示点击自动开始战斗的特效
    /// </summary>
    private bool showAutoBattleEffect;

	/// <summary>
	/// Backing value for HandInAutoBattleTime; only that property's setter reacts to changes of it.
	/// </summary>
	private float m_HandInAutoBattleTime;

	/// <summary>
	/// The private m_HandInAutoBattleTimeMax only reads this public field, so the two always agree;
	/// the default is 1.4.
	/// </summary>
	public float HandInAutoBattleTimeMax = 1.4f;
	private float m_HandInAutoBattleTimeMax { 
		get {
			return HandInAutoBattleTimeMax;
		}
	}

	//Boss战临时手操的自动战斗状态
	public bool TempAutoBattle = false;
    public bool IsClickSkill = false;
    //外部调用
    public bool AutoBattle
    {
        get
        {
            return Is_Auto_Battle; 
        }
        // Turning auto-battle off also clears the player's AttackSkillIDList when a player and
        // list exist. In both directions the new flag is then passed on to the player's PlayerAI.
        set 
        {
            Is_Auto_Battle = value;
            if (Is_Auto_Battle == false)
            {
                if (m_Player != null)
                {
                    if (m_Player.AttackSkillIDList != null)
                    {
                        m_Player.AttackSkillIDList.Clear();
                    }
                }
                
            }
            // Runs for both true and false, after any clearing above, so the AI always ends up
            // with the stored flag.
            PlayerAI ai = m_Player.BaseAI as PlayerAI;
            ai.SetAutoBattle(Is_Auto_Battle);
        }
    }


    /// <summary>
    /// 挂机点
    /// 如果当中有连续释放且最后一个无cd 则可能会误操作打到锁定怪之外的人
    /// </summary>
    /// 手动自动设置
    public void SetAutoBattle(bool value)
    {
        // Unlike the AutoBattle setter, this only stores the flag: the PlayerAI is not told and
        // the skill list is not cleared.
        Is_Auto_Battle = value;
    }

    public void SetShowAutoBattleEffect(bool value)
    {
        this.showAutoBattleEffect = value;
    }
    public bool GetShowAutoBattleEffect()
    {
        return this.showAutoBattleEffect;
    }

    //内部用 大于1.4秒设置为手动 玩家自动一定为自动
    //小于1.4秒了自动切换为自动的状态
	public float HandInAutoBattleTime
	{
        // Uses exact float equality. Auto-battle is switched off only when the new value equals
        // the maximum exactly (1.4 by default), and switched back on only when it is exactly 0.
        // Both cases also need BattleFrame.Instance to exist with AutoMode on. A value such as 0.7
        // is just stored with no effect.
        set
        {
            m_HandInAutoBattleTime = value;
         
            if (m_HandInAutoBattleTime == m_HandInAutoBattleTimeMax && BattleFrame.Instance != null && BattleFrame.Instance.AutoMode)
            {//改为手动半自动 
                // Checked first so the AutoBattle setter, which clears skills and talks to the
                // PlayerAI, runs only on a real change.
                if (AutoBattle == true)
                {
                    AutoBattle = false;
                }
               
            }
            else if (m_HandInAutoBattleTime == 0 && BattleFrame.Instance != null && BattleFrame.Instance.AutoMode && AutoBattle == false)
            {   //改为自动
                 AutoBattle = true;
            }
            
        }
    get {
            return m_HandInAutoBattleTime;
        }
	}


	


	/// <summary>
	/// These properties return the live lists, not copies, so a caller that adds or removes units
	/// changes the manager's own state.
	/// </summary>
	public List<Unit> Fighters {get {return m_Fighters;} }

    public List<Unit> Friend { get { return m_Friend; } }

	public List<Unit> Enemy {get {return m_Enemy;}}

	private Unit m_Crystal;

	public Unit Crystal {get {return m_Crystal;}}

    private GameObject m_PlayerGO;

	/// <summary>
	/// Returns false while no crystal is set, so a null unit never matches a missing crystal, even
	/// though null == null would hold.
	/// </summary>
	public bool IsUnitCrystal(Unit unit)
	{
		if(m_Crystal == null)
			return false;

		return unit == m_Crystal;

	}
    public GameObject PlayerGO { get { return m_PlayerGO; } }

    private GameObject mObj;
    public GameObject FightersGO { get { return mObj; } }

    private PlayerInfoBase mPlayerInfo;

    private MapData Data;

    private int m_loadCount = 5;
    private int m_loadCountMax = 5;

    private DungeonsPlayerInfo m_PlayerTeamInfo = null;
    //自己的PVE队伍信息
    public DungeonsPlayerInfo PlayerTeamInfo { get { return m_PlayerTeamInfo; } }

    //现在还未上线的玩家uid(战斗中)
    private List<DungeonsPlayerInfo> mulPvePlayer = new List<DungeonsPlayerInfo>();

    //多人PVE组队信息列表
    public List<DungeonsPlayerInfo> MulPvePlayer {get {return mulPvePlayer;} }

    //玩家是否不移动始终为0
    public bool IsPlayerNotMoveAlways()
    {
        // True only when all three components of the stored position are exactly 0. PlayerTeamInfo
        // and its fightinfo must already be set.
        if (PlayerTeamInfo.fightinfo.pos.pos.x == 0 && PlayerTeamInfo.fightinfo.pos.pos.y == 0 && PlayerTeamInfo.fightinfo.pos.pos.z == 0)
        {
            return true;
        }
        return false;
    }

    //多人PVE玩家创角成功的玩家，用于判断是否为队友
    private Dictionary<ulong, ulong> pvePlayers = new Dictionary<ulong, ulong>();

    //判断一个玩家是否为队友
    public ulong IsFriendByUid(ulong fightUid)
    {
        // Returns the stored value for a uid in pvePlayers, or 0 when the uid is absent; 0 is
        // therefore the not-found result.
        if (pvePlayers.ContainsKey(fightUid))
        {
            return pvePlayers[fightUid];
        }
        return 0;
    }

    private MulPveMapInfo m_MulPveMapInfo = null;
    public MulPveMapInfo MulPveMapInfo { get { return m_MulPveMapInfo; } }

    public List<TeamLoadingStartItemData> loadingPlayerInfo = new List<TeamLoadingStartItemData>();
    private List<ulong> loadOtherUids = new List<ulong>();
    

    private Vector3 m_PlayerPosition = Vector3.zero;
    private Vector3 m_PlayerRotation = Vector3.zero;

    public List<Unit> Monsters { get { return m_Enemy; } }
    private int m_index = 0;

    private List<UnitData> m_LoadList = new List<UnitData>();

    /// <summary>
    /// -1 until an index is assigned through CurrentIndex.
    /// </summary>
    private int m_currentIndex = -1;

    //boss 以后的怪都ok了，只要怪都不在到boss
    private bool m_bBossAllDead = true;
    private bool m_JDC_CDReady = true;

    public System.Collections.Generic.Dictionary<int, int[]> GroupSkillAddValue = new System.Collections.Generic.Dictionary<int, int[]>();

    //boss时间管理（不论是否是boss都计时）
    public PlayerInfoBase RoleInfoData { get { return mPlayerInfo; } set { mPlayerInfo = value; } }
    private float m_BossCurrentTime = 0.0f;

    private bool m_BossEnd = false;

    private List<Unit> npcDies = new List<Unit>();

    public bool IsTimeOverEnd = false;
    public bool IsAllDeadOverEnd = false;
    public bool IsHaveEnemy { get { return m_Enemy.Count > 0; } }

    /// <summary>
    /// Scans Enemy for a unit whose Data.mIndex matches. The crystal is checked only when none
    /// does, and it counts only while alive. Example: no enemy at index 3 and a living crystal at
    /// index 3 gives true; if that crystal is dead, the result is false.
    /// </summary>
    public bool IsHaveEnemyByIndex(int nIndex)
    {
        bool bEnemy = false;
        for (int i = 0; i < m_Enemy.Count; i++)
        {          
            if (m_Enemy[i].Data.mIndex == nIndex)
            {
                bEnemy = true;
                break;          
            }
        }
        if (!bEnemy && m_Crystal != null)
        {
            if (m_Crystal.Data.mIndex == nIndex)
            {
                bEnemy = m_Crystal.IsDead ? false : true;
            }
        }

        return bEnemy;
    }

    public UnityEngine.Vector3 PlayerPosition { get { return m_PlayerPosition; } }

    public int CurrentIndex
    {
        get { return m_currentIndex; }
        set { m_currentIndex = value; }
    }

    public bool M_BossEnd
    {
        set { m_BossEnd = value; }
    }

    private bool m_ShowTime = false;

    private float m_TotalTimeByTeamCopy = 0;

    /// <summary>
    /// Subtracts the boss timer from the stored total; a total of 120 with m_BossCurrentTime at 35
    /// reads as 85.
    /// </summary>
    public float TotalTimeByTeamCopy { get { return m_TotalTimeByTeamCopy - m_BossCurrentTime; } }

    /// <summary>
    /// The first push of a unit records it in npcDies. A second push of the same unit while it is
    /// still recorded does not add it again. Instead it sends ServerMsgType_TellMonsterDead with
    /// that unit's fighter uid to the server.
    /// </summary>
    public void PushNpcDies(Unit unit)
    {        
        if (!npcDies.Contains(unit))
        {
            npcDies.Add(unit);
        }
        else
        {
            ClientFightInfo sbd = new ClientFightInfo();
            sbd.cmd = (uint)ServerMsgType.ServerMsgType_TellMonsterDead;
            sbd.type = 0;
            sbd.uid = unit.Data.FighterUid;
            ServerBattle.Instance.SendToSever(sbd);
        }
    }
    /// <summary>
    /// Does nothing for a unit that is not recorded.
    /// </summary>
    public void PopNpcDies(Unit unit)
    {
        if(npcDies.Contains(unit))
        {
            npcDies.Remove(unit);
        }
    }


    
    //实时PVE副本死亡拉取信息
    public void ReceiveTellMonsterDead(ClientFightInfo data)
    {
        // The server's uid is passed straight to RemoveNpc.
        RemoveNpc(data.uid);
    }
    public void ReceiveTellRealDead(ClientFightInfo data)
    {
        // Sets RealDead only on other players' fighters. The local player, and any uid that does
        // not resolve to a Fighter, are left alone.
        Fighter fighter = GetPlayByFighterUid(data.uid) as Fighter;
        if (fighter != null && fighter != Instance.GetPlayer)
        {
            fighter.RealDead = true;
        }
    }

    //PVP防守怪物地图 机器人或玩家全部读取完毕
    public void AskOpenPvpDoor(ClientFightInfo data)
    {
        // Tells the arena manager that the other side finished loading only when a local player
        // exists and the message uid is not its own.
        if (Instance.GetPlayer != null
            && Instance.GetPlayer.Data.FighterUid != data.uid)
            DataManager.GetPVPArenaManager.OtherLoadOver();
    }

    public void TellOpenPvpDoor(ClientFightInfo data)
    {
        // Dispatches ET_DESTROY_MAPITEM with the value 101. It then makes sure the player has a
        // PlayerAI and applies the current AutoBattle flag to it.
        EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_DESTROY_MAPITEM, 101));

        //1按照战斗状态处理人物
        PlayerAI ai = Instance.GetPlayer.BaseAI as PlayerAI;
        if (ai == null)
        {
            // A freshly added PlayerAI is initialised with the player and argument 1 before
            // SetAutoBattle is called on it.
            ai = (Instance.GetPlayer.gameObject.AddComponent<PlayerAI>());
            ai.Init(Instance.GetPlayer, 1);
        }
        ai.SetAutoBattle(Instance.AutoBattle);
    }

    public void ClearReceiveMonsterListUid()
    {
        receiveMonsterListUid.Clear();
    }

    //MBoss
    public int[] Step_bigwave
    {
        // Parsed on first read from the semicolon-separated MonsterInvadeRoundKey value, then
        // cached. For example, "5;10;15" becomes [5, 10, 15]. int.Parse throws on any non-numeric
        // piece, including an empty piece left by a trailing semicolon.
        get
        {
            if (step_bigwave == null)
            {
                string value = GamedefineConfig.Get("MonsterInvadeRoundKey").mValue;
                string[] strs = value.Split(';');
                step_bigwave = new int[strs.Length];
                for (int i = 0; i < strs.Length; ++i)
                {
                    step_bigwave[i] = int.Parse(strs[i]);
                }
            }
            return step_bigwave;
        }
    }
    
    public void SetCristalModeWin(bool value)
    {
        IsCristalModeWin = value;
    }

    public bool GetCristalModeWin()
    {
        return IsCristalModeWin;
    }

    public float CristalCDTime = 0;//砸水晶CD时间
    public bool IsShowStartBattleCDTime = false;
    private float CristalStepTime_smallwave = 0;//一个小波次的总时间
    private float CristalStepTime_bigwave = 0;//一个大波次的总时间
    public int HatredMeet = 0; //仇恨值累计次数

    //多人PVE
    public int CurrentReBrith = 0; //自已当前复活次数

    private int[] step_bigwave = null;
	public float CristalStartCDTime = 10f;//开始出怪的CD时间

    //丢弃的monster的uid列表，防止重活后出现的问题，
    //丢弃有效的Monster
    private List<ulong> receiveMonsterListUid = new List<ulong>();

    private int m_BossWave = 0;
    private int bigWave = 0;

    //现存敌人数量
    private int enemyActiveCount = 0;
    /// <summary>
    /// Every set dispatches ET_CRISTAL_LEFTENEMY, even when the value is the same as before.
    /// </summary>
    public int EnemyActiveCount
    {
        get { return enemyActiveCount; }
        set { 
            enemyActiveCount = value;
            EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_CRISTAL_LEFTENEMY, 0));
        }
    }

    private bool IsCristalModeWin = false;

    private List<Unit> playerList = new List<Unit>();

    /// <summary>
    /// Stores the wave and maps it to a 1-based big wave, decided by the first threshold in
    /// Step_bigwave that is greater than or equal to the wave. With thresholds [5, 10, 15], wave 7
    /// gives bigWave 2 and wave 5 gives 1. A wave above every threshold leaves bigWave as it was.
    /// The big-wave event is dispatched in every case. Once bigWave exceeds 1, the crystal mode is
    /// marked won; this method never sets it back to false.
    /// </summary>
    public void SetBossWave(int value)
    {
        m_BossWave = value;

		for(int i = 0; i < Step_bigwave.Length; i++)
		{
			if (m_BossWave <= Step_bigwave[i])
			{
				bigWave = i+1;
				break;
			}
		}

        EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_CRISTAL_BIGWAVE, 0));

        if(bigWave > 1)
        {
            IsCristalModeWin = true;
        }

    }

    public int GetMBossWave()
    {
        return m_BossWave;
    }

    public int GetMBossBigwave()
    {
        return bigWave;
    }

    //多人pve
    private static MulPVEDamageReq dReq;
    private static MulPVEDamageRes dRes;

    public uint CurrMapEventID;

    public Dictionary<int, float> HatredHurtParameter = new Dictionary<int, float>();
    public Dictionary<int, float> HatredCureParameter = new Dictionary<int, float>();
    public Dictionary<int, float> PartnerHurtParameter = new Dictionary<int, float>();
    public Dictionary<int, float> PartnerCureParameter = new Dictionary<int, float>();

    //冲脱出，完成检查
    public Dictionary<int, int> SpeAttackAngle = new Dictionary<int, int>();

    //服务器返回消息缓存 
    private List<ClientFightInfo> m_SeverSkillDataList = new List<ClientFightInfo>();
    private List<ClientFightInfo> m_SeverMoveDataList = new List<ClientFightInfo>();
    private List<ServerSpeMoveData> m_SpeSeverMoveDataList = new List<ServerSpeMoveData>();

    public string AutoBattleKey = string.Empty;

    private Dictionary<ulong, List<PingAndFps>> dic_pingAndFps = new Dictionary<ulong, List<PingAndFps>>();

    private int calPingStep = 10;
    private int calPingMax = 13;

    //竞技场
    private ActiveMeleeConfig meleeCfg = null;
    private int evenKill = 0;
    private float evenKillTime = 0;
    private float evenKillTimeMax = 0;
    /// <summary>
    /// Loaded on first read with ActiveMeleeConfig.Get(1) and cached. A null result is fetched
    /// again on the next read.
    /// </summary>
    public ActiveMeleeConfig MeleeCfg
    {
        get
        {
            if (meleeCfg == null)
            {
                meleeCfg = ActiveMeleeConfig.Get(1);
            }
            return meleeCfg;
        }
    }
    /// <summary>
    /// Every assignment, including EvenKill++, resets evenKillTime to 0 and dispatches the new
    /// count with ET_REFRESH_EVENKILL.
    /// </summary>
    private int EvenKill
    {
        get
        {
            return evenKill;
        }
        set
        {
            evenKill = value;
            evenKillTime = 0;
            EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_REFRESH_EVENKILL, evenKill));
        }
    }

    /// <summary>
    /// Parsed from dld_HitAndKill on first use. Because 0 marks not-loaded, a configured value of 0
    /// is parsed again on every read.
    /// </summary>
    private float EvenKillTimeMax
    {
        get
        {
            if (evenKillTimeMax == 0)
            {
                evenKillTimeMax = int.Parse(GamedefineConfig.Get("dld_HitAndKill").mValue);
            }
            return evenKillTimeMax;
        }
    }
    private List<MeleePlayerInfo> meleePlayerInfoList;//竞技场玩家排名列表
    private Dictionary<ulong, MeleePlayerInfo> meleePlayerInfoDic = new Dictionary<ulong, MeleePlayerInfo>();//竞技场玩家排名字典

    public Dictionary<ulong, MeleePlayerInfo> MeleePlayerInfoDic
    {
        get
        {
            return meleePlayerInfoDic;
        }
    }
    /// <summary>
    /// Created on demand. Assigning null through the setter makes the next read create an empty
    /// list.
    /// </summary>
    public List<MeleePlayerInfo> MeleePlayerInfoList
    {
        get
        {
            if (meleePlayerInfoList == null)
            {
                meleePlayerInfoList = new List<MeleePlayerInfo>();
            }
            return meleePlayerInfoList;
        }
        set { meleePlayerInfoList = value; }
    }

    public int selfMeleeRankIndex = -1;//竞技场玩家自己的排名

    public int selfMeleeRankIndexForLua = -1;//竞技场玩家自己的排名

    /// <summary>
    /// Recomputed on every read while a local player exists. FindIndex gives the 0-based position
    /// in MeleePlayerInfoList, or -1 when the player is not listed. With no player, the last
    /// computed value is returned.
    /// </summary>
    public int SelfMeleeRankIndex
    {
        get
        {
            if (GetPlayer != null)
            {
                selfMeleeRankIndex = MeleePlayerInfoList.FindIndex((MeleePlayerInfo c) => { return c.fightUID == GetPlayer.Data.FighterUid; });
            }
            return selfMeleeRankIndex;
        }
    }

    private long copyEndTime;

    private int hasRebrithItemCount = 0;

    public void SetHasRebrithItemCount(int value)
    {
        hasRebrithItemCount = value;
    }

    public int GetHasRebrithItemCount()
    {
        return hasRebrithItemCount;
    }

    private float meleeStartCDTime = -1;

    /// <summary>
    /// -1 means not loaded. The config value is divided by 1000, so 5000 reads as 5. When the
    /// meleeStartCDTime entry is missing, 5 is used. Setting -1 through the setter forces a reload
    /// on the next read.
    /// </summary>
    public float MeleeStartCDTime
    {
        get
        {
            if (meleeStartCDTime == -1)
           {
                GamedefineConfig config = GamedefineConfig.Get("meleeStartCDTime");
                if (config != null)
                    meleeStartCDTime = float.Parse(config.mValue) / 1000;
                else
                    meleeStartCDTime = 5;
            }
            return meleeStartCDTime;
        }
        set
        {
            meleeStartCDTime = value;
        }
    }
    private Dictionary<ulong, UnityEngine.Vector3> meleeBornPos = new Dictionary<ulong, UnityEngine.Vector3>();
    private Dictionary<ulong, UnityEngine.Vector3> meleeBornRotation = new Dictionary<ulong, UnityEngine.Vector3>();

    private bool isFirstLoad = true;

    public bool isReconnectMonsterAllHide = true;

    public List<Unit> reconnectMonsterList = new List<Unit>();

    private Dictionary<int, List<GiftTreeConfig>> d_skills = new Dictionary<int, List<GiftTreeConfig>>();

    private ulong pvpUid_self;
    private ulong pvpUid_other;
    private int pvpHp_self;
    private int pvpHp_other;
    private float updatePvpHpTime;
    private float updatePvpHpTimeMax = 1000f;
    private float pvpdamageFactor = 0.9f;

    private ClientFightInfo sbd;
    private bool isReceiveTellCristalInfo;


    private bool isBattleStart = true;
    /// <summary>
    /// 设置战斗是否可操作
    /// </summary>
    /// <param name="value"></param>
    public void SetIsBattleStart(bool value)
    {
        // Stores the flag, passes it to AddFriendAI, and makes sure the player has a PlayerAI.
        // While the battle is not operable, the AI's auto-battle is forced off. When it becomes
        // operable again, the AI takes the current AutoBattle value. The stored AutoBattle flag is
        // never changed here, so it comes back on the next true call.
        isBattleStart = value;
        this.AddFriendAI(this.isBattleStart);
        //1按照战斗状态处理人物
        PlayerAI ai = Instance.GetPlayer.BaseAI as PlayerAI;
        if (ai == null)
        {
            ai = (Instance.GetPlayer.gameObject.AddComponent<PlayerAI>());
            ai.Init(Instance.GetPlayer, 1);
        }
        if (value == false)
        {
            ai.SetAutoBattle(value);
        }
        else
        {
            ai.SetAutoBattle(Instance.AutoBattle);
        }
    }

    /// <summary>
    /// 是否可操作
    /// </summary>
    /// <returns></returns>
    public bool IsBattleStart()
    {
        return isBattleStart;
    }

    /// <summary>
    /// Uid 0 is ignored. An existing entry is kept as it is, so the first record for a uid stays
    /// until ChangeMeleePlayerInfoDicValue overwrites it.
    /// </summary>
    public void PushToMeleePlayerInfoDic(MeleePlayerInfo info)
    {
        if (info.fightUID == 0)
        {
            return;
        }
        if (!meleePlayerInfoDic.ContainsKey(info.fightUID))
        {
            meleePlayerInfoDic.Add(info.fightUID, info);
        }
    }

    /// <summary>
    /// Only uids already in the dictionary are updated, and the buff request then gets the new
    /// big-box count. Records for unknown uids are dropped.
    /// </summary>
    public void ChangeMeleePlayerInfoDicValue(MeleePlayerInfo info)
    {
        if (info.fightUID == 0)
        {
            return;
        }
        if (meleePlayerInfoDic.ContainsKey(info.fightUID))
        {
            //战斗过程中不能添加 会闪退
            meleePlayerInfoDic[info.fightUID] = info;
            AddKillBoxBuff(info.fightUID, info.bigBoxNumber);
        }
    }

    private void PlayDropEffect(uint num, int id, int type, Unit target, Vector3 pos)
    {
        PlayEffectArg args = new PlayEffectArg(id, type);
        args.num = (int)num;
        args.pos = pos;
        args.target = target;
        EventMgr.Instance.DispatchEvent<PlayEffectArg>(new CoreEvent<PlayEffectArg>(EVENT_TYPE.ET_PLAY_JINBI_EFFECT,args));
    }

    //掉落计算
    private void CalcuteDrop(uint oldBigBoxNum, uint newBigBoxNum, uint oldSmallBoxNum, uint newSmallBoxNum, Unit target, Vector3 pos)
    {
        // Plays an effect for each box kind only when its count rises. Going from 2 to 5 big boxes
        // plays the big-box drop with count 3, while a fall or no change plays nothing.
        if (newBigBoxNum > oldBigBoxNum)
        {
            PlayDropEffect((newBigBoxNum - oldBigBoxNum), MapMgr.Instance.BigBoxID_drop, MapMgr.Instance.BigBoxID_dropType, target, pos);
        }
        if (newSmallBoxNum > oldSmallBoxNum)
        {
            PlayDropEffect((newSmallBoxNum - oldSmallBoxNum), MapMgr.Instance.SmallBoxID_drop, MapMgr.Instance.SmallBoxID_dropType, target, pos);
        }
    }

    /// <summary>
    /// This one-argument overload is separate from AddKillBoxBuff(ulong, uint) and asks the server
    /// for the buff rather than applying it locally.
    /// </summary>
    private void AddKillBoxBuff(ulong fighterUid = 0)
    {
        Unit unit = FighterMgr.Instance.GetUnitByUID(fighterUid);
        // The buff is requested only for the local player or a robot, only while that unit is
        // alive, and only if it lacks the buff. A unit that is not loaded is skipped.
        if (unit == null)
            return;
        if ((GetPlayer != null && fighterUid == GetPlayer.Data.FighterUid) || unit.Data.IsRobit())
        {
            if (unit.IsDead == false)
                if (unit.BufMgr.HasBuf(this.MeleeCfg.BigBoxBuff) == false)
                    SendBuffToServer(unit, unit, this.MeleeCfg.BigBoxBuff, 0, 0);
        }
    }

    /// <summary>
    /// Holds the uid for the retry, since Invoke by name passes no arguments. A later call
    /// overwrites it, so only the most recent uid is applied.
    /// </summary>
    private ulong addBoxBuffFighterUid;

    private void AddKillBoxBuffInvoke()
    {
        if (GetPlayer == null)
        {
            // Retries every 0.2 s until the local player exists, because AddKillBoxBuff
            // tells the local player apart by GetPlayer.
            this.Invoke("AddKillBoxBuffInvoke", 0.2f);
            return;
        }
        AddKillBoxBuff(addBoxBuffFighterUid);
    }

    /// <summary>
    /// A big-box count of 0 does nothing. Otherwise the uid is parked and the retrying invoke path
    /// requests the buff.
    /// </summary>
    public void AddKillBoxBuff(ulong fighterUid, uint bigBoxNum)
    {
        if (bigBoxNum > 0)
        {
            addBoxBuffFighterUid = fighterUid;
            AddKillBoxBuffInvoke();
        }

    }

    //取一次性的CreateFighter的时候存进去的bigBox值，作为重连时候强制修正宝箱buff
    public void AddKillBoxBuffForce(ulong fighterUid)
    {
        // Adds or removes the buff directly on the unit's BufMgr, without the server, according to
        // the stored bigBoxNumber. Uids missing from the dictionary are left alone.
        if (this.MeleePlayerInfoDic.ContainsKey(fighterUid))
        {
            var u = FighterMgr.Instance.GetUnitByUID(fighterUid);
            int buffID = this.MeleeCfg.BigBoxBuff;
            if (this.MeleePlayerInfoDic[fighterUid].bigBoxNumber > 0)
            {
                u.BufMgr.onAddBuf(u, u, buffID, 0, 0);
            }
            else
            {
                u.BufMgr.onRemoveBuf(buffID);
            }
        }
        
    }

    private void RemoveKillBoxBuff(ulong fighterUid, uint bigBoxNum)
    {
        // Asks the server to remove the buff only when three things hold: the count has dropped to
        // 0, the uid is the local player, and the player still holds the buff.
        if (bigBoxNum == 0 && GetPlayer != null && fighterUid == GetPlayer.Data.FighterUid && GetPlayer.BufMgr.HasBuf(this.MeleeCfg.BigBoxBuff))
        {
            SendRemoveBuffToServer(GetPlayer, MeleeCfg.BigBoxBuff);
        }
    }

    /// <summary>
    /// Order matters here. New uids are pushed first, so the reads below see the previous values
    /// for known players; a player seen for the first time reads its own incoming values, so no
    /// change is found. Comparisons run next, and only then are the stored values overwritten. One
    /// record is handled as a single player's change and two as a pair. Any other count only stores
    /// the records and refreshes the rank.
    /// </summary>
    public void DealMeleePlayerInfoRes(MeleePlayerInfo[] info)
    {
        for (int i = 0; i < info.Length; i++)
        {
            PushToMeleePlayerInfoDic(info[i]);
        }

        if (info.Length == 1)
        {
            MeleePlayerInfo mpi = info[0];
            if (mpi.fightUID != 0)
            {
                // These are still the previous counts, because ChangeMeleePlayerInfoDicValue runs
                // only after this block.
                uint bigBoxNum = meleePlayerInfoDic[mpi.fightUID].bigBoxNumber;
                uint smallBoxNum = meleePlayerInfoDic[mpi.fightUID].littleBoxNumber;
                if (bigBoxNum != mpi.bigBoxNumber)
                {
                    Unit unit = FighterMgr.Instance.GetUnitByUID(mpi.fightUID);
                    if (unit != null)
                        BattleSystem.Instance.ShowAnnouce(103, new string[] { unit.Data.Name });
                    // A changed big-box count shows announcement 103 with the unit's name when the
                    // unit is loaded. The one-argument overload then checks local player or robot,
                    // liveness and existing buff itself.
                    AddKillBoxBuff(mpi.fightUID);
                }
                Unit u = FighterMgr.Instance.GetUnitByUID(mpi.fightUID);
                if (u != null)
                {
                    CalcuteDrop(bigBoxNum, mpi.bigBoxNumber, smallBoxNum, mpi.littleBoxNumber, u, u.HitBoxPos);
                }
            }
        }
        else if (info.Length == 2)
        {
            MeleePlayerInfo mpi_a = info[0];
            MeleePlayerInfo mpi_b = info[1];
            if (mpi_a.fightUID != 0 && mpi_b.fightUID != 0)
            {
                uint bigBoxNum_a = meleePlayerInfoDic[mpi_a.fightUID].bigBoxNumber;
                uint smallBoxNum_a = meleePlayerInfoDic[mpi_a.fightUID].littleBoxNumber;
                
                Unit unit_a = FighterMgr.Instance.GetUnitByUID(mpi_a.fightUID);
                Unit unit_b = FighterMgr.Instance.GetUnitByUID(mpi_b.fightUID);
                // If a's big-box count rose, a is offered the buff and b may lose it. If the count
                // fell, the roles swap. Announcement 104 names the side that rose first.
                if (bigBoxNum_a != mpi_a.bigBoxNumber)
                {
                    if (mpi_a.bigBoxNumber > bigBoxNum_a)
                    {
                        if (unit_a != null && unit_b != null)
                            BattleSystem.Instance.ShowAnnouce(104, new string[] { unit_a.Data.Name, unit_b.Data.Name });
                        AddKillBoxBuff(mpi_a.fightUID);
                        RemoveKillBoxBuff(mpi_b.fightUID, mpi_b.bigBoxNumber);
                    }
                    else
                    {
                        if (unit_a != null && unit_b != null)
                            BattleSystem.Instance.ShowAnnouce(104, new string[] { unit_b.Data.Name, unit_a.Data.Name });
                        AddKillBoxBuff(mpi_b.fightUID);
                        RemoveKillBoxBuff(mpi_a.fightUID, mpi_a.bigBoxNumber);
                    }
                }
                uint bigBoxNum_b = meleePlayerInfoDic[mpi_b.fightUID].bigBoxNumber;
                uint smallBoxNum_b = meleePlayerInfoDic[mpi_b.fightUID].littleBoxNumber;

                if (unit_a != null && unit_b != null)
                {
                    // Each side's drop is shown at the other unit's position, so boxes gained by a
                    // appear where b stands. This runs only when both units are loaded.
                    CalcuteDrop(bigBoxNum_a, mpi_a.bigBoxNumber, smallBoxNum_a, mpi_a.littleBoxNumber, unit_a, unit_b.transform.position);
                    CalcuteDrop(bigBoxNum_b, mpi_b.bigBoxNumber, smallBoxNum_b, mpi_b.littleBoxNumber, unit_b, unit_a.transform.position);
                }

                // These are the stored scores from before this update. Because of the else-if,
                // only the first side whose score rose is checked, and the streak grows only when
                // that side is the local player.
                uint scoreA = meleePlayerInfoDic[mpi_a.fightUID].score;
                uint scoreB = meleePlayerInfoDic[mpi_b.fightUID].score;

                if (GetPlayer != null)
                {
                    if (mpi_a.score > scoreA)
                    {
                        if (mpi_a.fightUID == GetPlayer.Data.FighterUid)
                        {
                            EvenKill++;
                        }
                    }
                    else if (mpi_b.score > scoreB)
                    {
                        if (mpi_b.fightUID == GetPlayer.Data.FighterUid)
                        {
                            EvenKill++;
                        }
                    }


                }

            }
        }
        // Runs after all comparisons, so the new values replace the old ones only once they have
        // been read.
        for (int i = 0; i < info.Length; i++)
        {
            ChangeMeleePlayerInfoDicValue(info[i]);
        }

        RefreshMeleeRank();
    }

    private void RefreshMeleeRank()
    {
        // Sorts and dispatches only while the MELEE_FAST frame is active and the battle is in its
        // update state. Otherwise it schedules itself again in 0.2 s.
        if (LuaHelper.GetUIManager.FrameActive((int)UIFrameId.MELEE_FAST) && BattleSystem.State == BattleState.BattleState_BattleUpdate)
        {
            SortMeleePlayerInfoDic();
            EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_REFRESH_MELEE_RANK, 0));
        }
        else
        {
            this.Invoke("RefreshMeleeRank", 0.2f);
        }

    }

    private void SortMeleePlayerInfoDic()
    {
        // Rebuilds the list from only those dictionary entries whose uid still resolves to a
        // loaded unit, then orders it with SortByMeleePlayerInfo.
        MeleePlayerInfoList.Clear();
        Dictionary<ulong, MeleePlayerInfo>.Enumerator enumerator = meleePlayerInfoDic.GetEnumerator();
        while (enumerator.MoveNext())
        {
            if (GetUnitByUID(enumerator.Current.Key) != null)
            {
                MeleePlayerInfoList.Add(enumerator.Current.Value);
            }
        }
        enumerator.Dispose();
        MeleePlayerInfoList.Sort(SortByMeleePlayerInfo);
    }

    /// <summary>
    /// Higher score comes first, and equal scores put the smaller time first. For example, (score
    /// 10, time 30) sorts before (10, 45), which sorts before (8, 5).
    /// </summary>
    public static int SortByMeleePlayerInfo(MeleePlayerInfo A, MeleePlayerInfo B)
    {
        if (A.score != B.score)
        {
            return A.score > B.score ? -1 : 1;
        }
        else if (A.time != B.time)
        {
            return A.time < B.time ? -1 : 1;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Orders units by ascending Data.mIndex; equal indexes compare as 0.
    /// </summary>
    public static int SortByIndex(Unit A, Unit B)
    {
        if (A.Data.mIndex != B.Data.mIndex)
        {
            return A.Data.mIndex < B.Data.mIndex ? -1 : 1;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Sorts reconnectMonsterList in place and returns the smallest mIndex, or -1 when the list is
    /// empty.
    /// </summary>
    public int GetMinIndex()
    {
        if (reconnectMonsterList.Count > 0)
        {
            reconnectMonsterList.Sort(SortByIndex);
            return reconnectMonsterList[0].Data.mIndex;
        }
        return -1;
    }
    /// <summary>
    /// When the list is non-empty, or the flag is already false, the method ends by clearing the
    /// flag and emptying the list. An empty list while the flag is true returns early with the flag
    /// still set.
    /// </summary>
    public void ReconnectMonstersAllHideEvent()
    {
        if (isReconnectMonsterAllHide == true)
        {
            int minIndex = GetMinIndex();
            if (minIndex == -1)
            {
              return;
            }
            // In crystal defence, the smallest remaining index becomes the wave and crystal info
            // is requested. Other modes use index plus one, hide the boss blood bar, and replay
            // monster-dead map events.
            if (BattleSystem.Mode == BattleMode.TEAM_DEFENCE)
            {
                //水晶地图
                SetBossWave(minIndex);
                AskCristalInfo();
            }
            else
            {
                ////1 重连过程中水晶地图已经怪被重连消息关掉了 2，后面也不要显示
                SetBossWave(minIndex + 1);
                EventMgr.Instance.DispatchEvent<bool>(new CoreEvent<bool>(EVENT_TYPE.ET_BOSSBLOOD_HIDE, false));
                if (MapMgr.Instance.dic_MapEvents.ContainsKey(E_MAPEVENT_TYPE.MET_MONSTER_DEAD))
                {
                    Dictionary<int, MapEventCofig> dic_MapEvent = MapMgr.Instance.dic_MapEvents[E_MAPEVENT_TYPE.MET_MONSTER_DEAD];

                    List<int> list_maperid = new List<int>();

                    // Only events whose watched index has no living enemy are handled. Among
                    // those, only the event watching minIndex - 1 is executed, but each one has
                    // its run count increased when RunTimes > 0 and is removed. With minIndex 4,
                    // an event on index 3 runs, while one on index 2 is only counted and removed.
                    foreach (var item in dic_MapEvent)
                    {
                        if (!FighterMgr.Instance.IsHaveEnemyByIndex(item.Value.ConditionValue[0]))
                        {
                            if (item.Value.ConditionValue[0] == (minIndex - 1))
                            {
                                Excute_mapEvent(item.Value);
                            }
                            
                            list_maperid.Add(item.Value.ID);
                            if (item.Value.RunTimes > 0)
                            {
                                MapMgr.Instance.dic_MapEventExecuteTimes[item.Value.ID]++;
                            }
                        }

                    }
                    // Removal happens after the foreach, once every matching event id has been
                    // collected.
                    if (list_maperid.Count > 0)
                    {
                        MapMgr.Instance.RemoveMapEvent(E_MAPEVENT_TYPE.MET_MONSTER_DEAD, list_maperid);
                    }
                }                
            }
        }
        isReconnectMonsterAllHide = false;
        reconnectMonsterList.Clear();
    }

    private void Awake()
    {
        // Runs before Start, so Instance is set before the handlers below are registered.
        Instance = this;
    }

    private float m_StartLoading = 30f;

    private void Start()
    {        
        // Resets State and caches the Fighters root and its Player child before subscribing
        // handlers. When no Fighters object exists, the child lookup is skipped and PlayerGO stays
        // null.
        State = FighterMgrState.FighterState_None;
        mObj = GameObject.Find("Fighters");
        if (mObj != null)
        {
            m_PlayerGO = mObj.transform.FindChild("Player").gameObject;
        }
        EventMgr.Instance.AddEventListener<UnitData>(EVENT_TYPE.ET_BATTLE_LOADFIGHTER, onLoadFighter);
        EventMgr.Instance.AddEventListener<MapData>(EVENT_TYPE.ET_LOADMAPMONSTER, onLoadMapMonster);
        EventMgr.Instance.AddEventListener<Unit>(EVENT_TYPE.ET_BATTLE_REMOVEFIGHTER, onRemoveFighter);

        EventMgr.Instance.AddEventListener<Unit>(EVENT_TYPE.ET_UNIT_LOADED, onUnitLoad);
        EventMgr.Instance.AddEventListener<Unit>(EVENT_TYPE.ET_TRIGGER_MAPEVENT, onTriggerMapEventByMonsterDead);

        //boss 
        EventMgr.Instance.AddEventListener<Unit>(EVENT_TYPE.ET_BOSSBLOOD_CHANGE, onTriggerMapEventByBossHPChange);
        //刷新怪物
        EventMgr.Instance.AddEventListener<int>(EVENT_TYPE.ET_REFRESH_MONSTER, onRefreshMonserByIndex);
        EventMgr.Instance.AddEventListener<int>(EVENT_TYPE.ET_DESTROY_MONSTER, onDestroyMonsterByIndex);
        EventMgr.Instance.AddEventListener<int>(EVENT_TYPE.ET_HIDE_MONSTER, OnHideMonsterByIndex);

        //复活
        EventMgr.Instance.AddEventListener<Unit>(EVENT_TYPE.EI_REBIRHT, OnReBriht);
    }
}
