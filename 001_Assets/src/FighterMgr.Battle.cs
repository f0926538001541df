/*
 * Keeps the battle's units and carries their fight messages. Units enter through LoadUnit from
 * several sources: load events, the monster queue that Update drains a few a frame, joining
 * players, wave refreshes and summons. They are kept in overlapping lists (all, friends, enemies,
 * players), with the crystal held apart, and removeFighterFromList takes a unit out of all of them
 * at once. Send methods build a ClientFightInfo with NewFightInfo or NewDamageInfo, and the
 * matching Receive method reads the same fields back, so each pair fixes what a field means. Skill
 * and move messages for a uid not loaded yet are kept, then replayed by ReStoreState whenever a
 * unit finishes loading. Dispose and DisposeNew return this state to its start for the next
 * battle.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleFramework;
using System;
using Assets.Scripts.Data;
using Assets.Scripts.Pool;

/// <summary>
/// The rest of FighterMgr: loading and finding units, their AI and buffs, map events and waves,
/// the PVE team and PVP sides, and the fight messages of server battles. In a server battle
/// (BattleSystem.IsTeamMode_MulServer or IsTeamMode_SelfServer) each Send* hands one
/// ClientFightInfo to ServerBattle and returns true; otherwise it sends nothing and returns false,
/// so the caller applies the result itself. Receive* apply a message to the unit its uid names.
/// </summary>
public partial class FighterMgr
{
    /// <summary>
    /// 1 marks this client as the team captain. IsMeSendRobitMsg then lets it send robot messages,
    /// and SetPlayerCaptain copies the value into the local player's data.
    /// </summary>
    private int m_FighterCaptain = 0;
    /// <summary>
    /// Stature in percent, applied to the player's loaded scale by DealPlayerChangestaturation. 100
    /// leaves that scale unchanged.
    /// </summary>
    private int m_PlayerStature = 100;
    /// <summary>
    /// Guide markers at other players' positions. AddPlayersWayPoint adds them and RemoveGuidePoint
    /// removes them by position match.
    /// </summary>
    private List<GuideArg> m_GuidePoints = new List<GuideArg>();

    public Fighter GetPlayer { get { return m_Player; } }

    /// <summary>
    /// The players' fighters in the battle, the local player's included.
    /// </summary>
    public List<Unit> GetPlayers { get { return playerList; } }

    /// <summary>
    /// True in either server-driven team mode. Send and the direct senders test it, so outside
    /// those modes nothing goes out.
    /// </summary>
    private static bool IsServerFight
    {
        get { return BattleSystem.IsTeamMode_MulServer() || BattleSystem.IsTeamMode_SelfServer(); }
    }

    #region 查找
    /// <summary>
    /// Searches only the players' fighters, so a monster or the crystal with the same uid is not
    /// found here.
    /// </summary>
    public Unit GetPlayByFighterUid(ulong fightUid)
    {
        return playerList.Find(u => u != null && u.Data.FighterUid == fightUid);
    }

    public Unit GetUnitByInstanceID(int instanceID)
    {
        return m_Fighters.Find(u => u != null && u.Data.InstanceID == instanceID);
    }

    public Unit GetUnitByUID(ulong uid)
    {
        // The crystal is not in m_Fighters because LoadUnit returns before adding it. It is
        // therefore checked separately once the list search misses.
        Unit unit = m_Fighters.Find(u => u != null && u.Data.FighterUid == uid);
        if (unit == null && m_Crystal != null && m_Crystal.Data.FighterUid == uid)
            unit = m_Crystal;
        return unit;
    }

    public int GetUnitIndexByUid(ulong uid)
    {
        Unit unit = GetUnitByUID(uid);
        // -1 when no unit has the uid; the crystal is included in the search.
        return unit != null ? unit.Data.mIndex : -1;
    }

    public Unit GetUnitByIndex(int index)
    {
        // Several units may share a wave index, and Find returns the first in load order.
        return m_Fighters.Find(u => u != null && u.Data.mIndex == index);
    }
    #endregion

    #region 加载与移除
    private void onLoadFighter(CoreEvent<UnitData> e)
    {
        LoadUnit(e.Data);
    }

    private void onLoadMapMonster(CoreEvent<MapData> e)
    {
        // The map data is kept for later wave refreshes. Its monsters are only queued here, and
        // Update loads them.
        Data = e.Data;
        MapMgr.Instance.LoadMapEvents(Data.MapEvents);
        m_LoadList.AddRange(Data.Monsters);
    }

    /// <summary>
    /// Puts a unit for data into the scene (under "Fighters", the local player under its "Player"
    /// child) and into the lists its type and kind name. A monster the server already dropped is
    /// not loaded again.
    /// </summary>
    private Unit LoadUnit(UnitData data)
    {
        bool isMonster = data.FuncType == UnitFuncType.UnitFuncType_Monster;
        // A uid in receiveMonsterListUid was dropped through RemoveNpc. Returning null stops a
        // queued load or a wave refresh from bringing that monster back.
        if (isMonster && receiveMonsterListUid.Contains(data.FighterUid))
            return null;
        // Only units without an id get one. m_index is incremented first, so each new id is one
        // past the last one handed out.
        if (data.InstanceID == 0)
            data.InstanceID = ++m_index;

        GameObject go = new GameObject(data.Name);
        // The local player goes under m_PlayerGO when that exists. Every other unit, and the
        // player when m_PlayerGO is null, goes under mObj; with both null the object stays at the
        // scene root.
        GameObject parent = data.Type == UnitType.Player && m_PlayerGO != null ? m_PlayerGO : mObj;
        if (parent != null)
            go.transform.parent = parent.transform;
        go.transform.position = data.Pos;
        go.transform.eulerAngles = data.Rotation;
        go.transform.localScale = data.Scale;

        // Only monsters get the Monster component, and every other function type becomes a
        // Fighter. DisposeNotFighter relies on this to tell players' fighters apart from the rest.
        Unit unit = isMonster ? (Unit)go.AddComponent<Monster>() : go.AddComponent<Fighter>();
        unit.Init(data);
        // A monster row's Class is its MONSTER_TYPE; the crystal is kept apart from the enemies.
        MonsterConfig config = isMonster ? MonsterConfig.Get(data.ID) : null;
        // The crystal returns here before any list is touched, so it is never counted among
        // enemies, friends or players.
        if (config != null && config.Class == (int)MONSTER_TYPE.Crystal)
        {
            m_Crystal = unit;
            return unit;
        }

        m_Fighters.Add(unit);
        // Any type other than Enemy counts as a friend, the local player included.
        if (data.Type == UnitType.Enemy)
            m_Enemy.Add(unit);
        else
            m_Friend.Add(unit);
        // Only fighter-function units go in playerList, whatever their side.
        if (data.FuncType == UnitFuncType.UnitFuncType_Fighter)
            playerList.Add(unit);
        if (data.Type == UnitType.Player)
            m_Player = unit as Fighter;
        // In TEAM_DEFENCE the active count follows the enemy list after each add, and
        // removeFighterFromList keeps it in step after each removal.
        if (data.Type == UnitType.Enemy && BattleSystem.Mode == BattleMode.TEAM_DEFENCE)
            EnemyActiveCount = m_Enemy.Count;
        return unit;
    }

    private void onUnitLoad(CoreEvent<Unit> e)
    {
        if (e.Data == m_Player)
        {
            // The player's start position and facing are recorded once its object is ready.
            m_PlayerPosition = m_Player.transform.position;
            m_PlayerRotation = m_Player.transform.eulerAngles;
        }
        // Messages that came before this unit existed can be applied now.
        ReStoreState();
    }

    private void onRemoveFighter(CoreEvent<Unit> e)
    {
        removeFighterFromList(e.Data);
    }

    public void removeFighterFromList(Unit unit)
    {
        // List.Remove does nothing for a list that does not hold the unit, so one call clears the
        // unit from every list whatever its kind.
        m_Fighters.Remove(unit);
        m_Friend.Remove(unit);
        m_Enemy.Remove(unit);
        playerList.Remove(unit);
        npcDies.Remove(unit);
        if (unit == m_Crystal)
            m_Crystal = null;
        if (unit == m_Player)
            m_Player = null;
        if (BattleSystem.Mode == BattleMode.TEAM_DEFENCE)
            EnemyActiveCount = m_Enemy.Count;
    }

    /// <summary>
    /// The server dropped this monster: it leaves the battle, and its uid is kept so a late load
    /// of it is refused.
    /// </summary>
    public void RemoveNpc(ulong uid)
    {
        // The uid is recorded before the lookup, so the later refusal in LoadUnit holds even when
        // the monster has not been loaded yet.
        if (!receiveMonsterListUid.Contains(uid))
            receiveMonsterListUid.Add(uid);
        Unit unit = GetUnitByUID(uid);
        if (unit != null)
        {
            removeFighterFromList(unit);
            // The unit leaves every list before it is disposed, so no list keeps a disposed unit.
            unit.Dispose();
        }
    }

    public void onMulPVENpcDiedCallBack(MulPVENpcDieRes res)
    {
        // Only a zero ret removes the NPC; any other code leaves it in the battle.
        if (res.ret == 0)
            RemoveNpc(res.npcUid);
    }

    /// <summary>
    /// Loads the fighters of players who entered the copy and are not in the battle yet.
    /// </summary>
    public void IsNeedToLoadEnterRole()
    {
        for (int i = 0; i < mulPvePlayer.Count; i++)
        {
            DungeonsPlayerInfo info = mulPvePlayer[i];
            // Skips anyone already loaded, so calling this again adds no duplicates.
            if (GetPlayByFighterUid(info.fightinfo.pos.uid) != null)
                continue;
            UnitData data = new UnitData(info);
            data.Type = UnitType.Friend;
            data.FuncType = UnitFuncType.UnitFuncType_Fighter;
            // The spawn point comes from the server's fight position, converted to floats.
            data.Pos = new Vector3((float)info.fightinfo.pos.pos.x, (float)info.fightinfo.pos.pos.y, (float)info.fightinfo.pos.pos.z);
            data.data = new RoleData(info.fightinfo);
            LoadUnit(data);
            // A loaded player leaves the pending set.
            loadOtherUids.Remove(data.FighterUid);
        }
    }

    void Update()
    {
        // Queued monsters load a few a frame.
        for (m_loadCount = m_loadCountMax; m_loadCount > 0 && m_LoadList.Count > 0; m_loadCount--)
        {
            // Takes the oldest entry first. With m_loadCountMax at 3 and seven queued, successive
            // frames load 3, 3 and 1.
            UnitData data = m_LoadList[0];
            m_LoadList.RemoveAt(0);
            LoadUnit(data);
        }

        // The boss clock runs every frame. FighterStart, EnterMap and ChangeScene reset it, and
        // ReceiveTellBossTime can overwrite it.
        m_BossCurrentTime += Time.deltaTime;

        // evenKillTime grows while evenKill is above 0, and once it passes EvenKillTimeMax,
        // EvenKill is set back to 0.
        if (evenKill > 0)
        {
            evenKillTime += Time.deltaTime;
            if (evenKillTime > EvenKillTimeMax)
                EvenKill = 0;
        }

        // The crystal countdown runs only in TEAM_DEFENCE while above 0. When it reaches 0 the
        // next wave comes, and RefreshEnemy_cristal restarts the countdown with the small-wave
        // step.
        if (BattleSystem.Mode == BattleMode.TEAM_DEFENCE && CristalCDTime > 0)
        {
            CristalCDTime -= Time.deltaTime;
            if (CristalCDTime <= 0)
                RefreshEnemy_cristal(false);
        }

        if (BattleSystem.Mode == BattleMode.PVP_RunTime && pvpUid_other != 0)
        {
            // Counted in milliseconds. Once updatePvpHpTime reaches updatePvpHpTimeMax, the
            // opponent is asked for its health and the counter restarts at 0, dropping any
            // overshoot.
            updatePvpHpTime += Time.deltaTime * 1000;
            if (updatePvpHpTime >= updatePvpHpTimeMax)
            {
                updatePvpHpTime = 0;
                // The message carries both stored PVP uids rather than a unit's, so it needs no
                // loaded opponent.
                ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_AskOpponentPvpHp, null, null);
                info.uid = pvpUid_self;
                info.target_uid = pvpUid_other;
                Send(info);
            }
        }
    }
    #endregion

    #region 队长与多人PVE
    public void SetFighterCaptain(int id)
    {
        m_FighterCaptain = id;
    }

    public void SetPlayerCaptain()
    {
        // Copies the stored flag; with no earlier SetFighterCaptain the value copied is 0.
        if (m_Player != null)
            m_Player.Data.isCaptain = m_FighterCaptain;
    }

    public void SetUnitDataIsCaptain(UnitData ud, ulong heroId)
    {
        // 1 for the unit whose fighter uid equals heroId, 0 for every other.
        ud.isCaptain = ud.FighterUid == heroId ? 1 : 0;
    }

    public Unit GetCaptainUnitData()
    {
        // The first player flagged 1, or null when none is.
        return playerList.Find(u => u != null && u.Data.isCaptain == 1);
    }

    /// <summary>
    /// Robots are driven by the captain's client, so only it sends their messages.
    /// </summary>
    public bool IsMeSendRobitMsg(Unit unit)
    {
        // Needs all three: a unit, a robot, and this client flagged captain with 1.
        return unit != null && unit.Data.IsRobit() && m_FighterCaptain == 1;
    }

    /// <summary>
    /// Orders fighter uids so the lower one comes first (the captain holds the lowest seat).
    /// </summary>
    public static int SortCaptainUids(int hostId, int p)
    {
        // CompareTo gives a negative number for 3 and 5, zero for equal ids, and a positive number
        // for 5 and 3.
        return hostId.CompareTo(p);
    }

    public void ReceiveEnterMap(MulPVEEnterRes data)
    {
        // Team copy entries and job title dungeon entries share EnterMap.
        EnterMap(data.playerInfo, data.mapInfo);
    }

    public void ReceiveEnterMap_JobTitle(EnterJobTitleDungeonMapRes data)
    {
        EnterMap(data.playerInfo, data.mapInfo);
    }

    private void EnterMap(DungeonsPlayerInfo playerInfo, MulPveMapInfo mapInfo)
    {
        m_PlayerTeamInfo = playerInfo;
        m_MulPveMapInfo = mapInfo;
        // pvePlayers maps a fighter uid to its player id. The local player's entry is written here
        // and the others' in OtherEnterMap.
        pvePlayers[playerInfo.fightinfo.pos.uid] = playerInfo.playerInfo.playerId;
        CurrMapEventID = mapInfo.eventID;
        // The copy's countdown and the boss clock start over with each map entered.
        m_TotalTimeByTeamCopy = mapInfo.countDown;
        m_BossCurrentTime = 0;
    }

    public void ReceiveOtherEnterMap(MulPVEPlayerInfoNotify data)
    {
        OtherEnterMap(data.playerInfo);
    }

    public void ReceiveOtherEnterMap_JobTitle(JobTitleDungeonPlayerInfoNotify data)
    {
        OtherEnterMap(data.playerInfo);
    }

    private void OtherEnterMap(DungeonsPlayerInfo[] players)
    {
        for (int i = 0; i < players.Length; i++)
        {
            ulong uid = players[i].fightinfo.pos.uid;
            // The player id is refreshed even for a known uid. mulPvePlayer and loadOtherUids,
            // however, get an entry only once per uid.
            pvePlayers[uid] = players[i].playerInfo.playerId;
            if (!mulPvePlayer.Exists(p => p.fightinfo.pos.uid == uid))
            {
                mulPvePlayer.Add(players[i]);
                loadOtherUids.Add(uid);
            }
        }
        // Before the battle starts, joining players are only recorded, not loaded.
        if (isBattleStart)
            IsNeedToLoadEnterRole();
    }

    public void ReceiveOtherQuit(MulPVEPlayerQuitNotify data)
    {
        OtherQuit(data.fighterUid);
    }

    public void ReceiveOtherQuit_JS(JobTitleDungeonPlayerQuitNotify data)
    {
        OtherQuit(data.fighterUid);
    }

    private void OtherQuit(ulong fighterUid)
    {
        // Every record of the player goes before its unit is removed and disposed. A player not
        // loaded yet only loses its records.
        pvePlayers.Remove(fighterUid);
        mulPvePlayer.RemoveAll(p => p.fightinfo.pos.uid == fighterUid);
        loadOtherUids.Remove(fighterUid);
        Unit unit = GetPlayByFighterUid(fighterUid);
        if (unit != null)
        {
            removeFighterFromList(unit);
            unit.Dispose();
        }
    }

    public void TeamCopyChangeScene(MulPVEChangeMapRes ret)
    {
        ChangeScene(ret.mapInfo);
    }

    public void JobTitleChangeScene(JobTitleDungeonChangeMapRes ret)
    {
        ChangeScene(ret.mapInfo);
    }

    private void ChangeScene(MulPveMapInfo mapInfo)
    {
        // Monsters, summons and the crystal of the old map are removed. The players' fighters stay
        // for the next map.
        DisposeNotFighter();
        m_MulPveMapInfo = mapInfo;
        CurrMapEventID = mapInfo.eventID;
        m_TotalTimeByTeamCopy = mapInfo.countDown;
        m_BossCurrentTime = 0;
    }

    public void onMulPVEDamageRes(byte[] data)
    {
        // Each result replaces the previous one. GetDamageInfo returns null until the first
        // arrives and again after DisposeNew.
        dRes = new MulPVEDamageRes();
        dRes.Read(new CReadStream(data));
    }

    public MulDamageInfo[] GetDamageInfo()
    {
        return dRes != null ? dRes.infos : null;
    }
    #endregion

    #region AI 与 buff
    public void PlayerAIEnable(bool value)
    {
        if (m_Player != null && m_Player.BaseAI != null)
            m_Player.BaseAI.SetAIEnable(value);
    }

    public void AddRoleAI()
    {
        // Skipped when there is no player or it already has a PlayerAI, so repeated calls add one
        // component at most.
        if (m_Player == null || m_Player.BaseAI is PlayerAI)
            return;
        PlayerAI ai = m_Player.gameObject.AddComponent<PlayerAI>();
        ai.Init(m_Player, 1);
        // The new AI starts with the manager's AutoBattle setting.
        ai.SetAutoBattle(AutoBattle);
    }

    /// <summary>
    /// Gives every friend but the local player an AI, on or off.
    /// </summary>
    public void AddFriendAI(bool value)
    {
        for (int i = 0; i < m_Friend.Count; i++)
        {
            Unit unit = m_Friend[i];
            // The local player is skipped here because AddRoleAI gives it its own AI.
            if (unit == m_Player)
                continue;
            // A unit that already has an AI keeps it and is only switched on or off.
            if (unit.BaseAI == null)
                unit.gameObject.AddComponent<BaseAI>().Init(unit, 1);
            unit.BaseAI.SetAIEnable(value);
        }
    }

    /// <summary>
    /// Gives every enemy its AI (MonsterConfig.AI_ID), then the player and friends theirs; they
    /// act once the battle may be played.
    /// </summary>
    public void SetAI()
    {
        for (int i = 0; i < m_Enemy.Count; i++)
        {
            Unit unit = m_Enemy[i];
            if (unit.BaseAI == null)
            {
                MonsterConfig config = MonsterConfig.Get(unit.Data.ID);
                // An enemy without a monster config gets AI id 0.
                unit.gameObject.AddComponent<BaseAI>().Init(unit, config != null ? config.AI_ID : 0);
            }
            // AIs are enabled only once the battle has started, so calling SetAI before the start
            // leaves them idle.
            unit.BaseAI.SetAIEnable(isBattleStart);
        }
        AddRoleAI();
        AddFriendAI(isBattleStart);
    }

    private static void AddBufs(Unit unit, List<int> bufs)
    {
        // Each buff is added with the unit as both its caster and its target.
        for (int i = 0; i < bufs.Count; i++)
            unit.BufMgr.onAddBuf(unit, unit, bufs[i], 0, 0);
    }

    public void AddMonsterPassiveBuff()
    {
        for (int i = 0; i < m_Enemy.Count; i++)
        {
            // Enemies without role data get no passive buffs.
            if (m_Enemy[i].Data.data != null)
                AddBufs(m_Enemy[i], m_Enemy[i].Data.data.buff_shared);
        }
    }

    /// <summary>
    /// The player's shared and main weapon buffs, and the buffs equipment gives in every battle.
    /// </summary>
    public void AddPlayerPassiveBuff()
    {
        if (m_Player == null || m_Player.Data.data == null)
            return;
        AddBufs(m_Player, m_Player.Data.data.buff_shared);
        AddBufs(m_Player, m_Player.Data.data.buff_main);
        // Equipment buffs come from the role data factory, not from the player's own data.
        AddBufs(m_Player, TSingle<RoleDataFactory>.Instance.SpecialBuffByEquip());
    }

    //众神试炼：进入时的 buff（GodsTrialBuff）
    public void AddPlayerGodsTrialBuff()
    {
        if (m_Player != null)
            AddBufs(m_Player, GameDefinePool.IntList("GodsTrialBuff"));
    }

    //众神试炼：第 round 轮结束的 buff（GodsTrialRoundBuff 的第 round 个）
    public void AddPlayerGodsEndRoundBuff(uint round)
    {
        List<int> bufs = GameDefinePool.IntList("GodsTrialRoundBuff");
        // round is 1-based: with three buffs listed, round 1 adds the first and round 3 the third.
        // Round 0, or any round past the list, adds nothing.
        if (m_Player != null && round >= 1 && round <= bufs.Count)
            m_Player.BufMgr.onAddBuf(m_Player, m_Player, bufs[(int)round - 1], 0, 0);
    }

    public void TriggerBuff(BufTriggerType type)
    {
        for (int i = 0; i < m_Fighters.Count; i++)
        {
            // Dead units are not triggered.
            if (!m_Fighters[i].IsDead)
                m_Fighters[i].BufMgr.Trigger(type);
        }
    }
    #endregion

    #region 战斗流程
    /// <summary>
    /// The fight begins: AI for everyone, passive buffs, the start trigger, the boss clock at 0.
    /// </summary>
    public void FighterStart()
    {
        // Set first so that SetAI enables every AI it creates or finds.
        isBattleStart = true;
        SetAI();
        AddMonsterPassiveBuff();
        AddPlayerPassiveBuff();
        // The start trigger runs after the passive buffs are in place.
        TriggerBuff(BufTriggerType.BufTriggerType_BattleStart);
        m_BossCurrentTime = 0;
    }

    /// <summary>
    /// The local player died: its state goes to the server.
    /// </summary>
    public void FighterDead()
    {
        if (m_Player == null)
            return;
        // HP and the dead state are set locally before the attributes go out, so the message
        // carries health 0.
        m_Player.HP = 0;
        m_Player.AddState(UnitState.DEAD);
        SendAttrToServerByDead(m_Player);
    }

    /// <summary>
    /// The local player's stature in percent (100 is its own size).
    /// </summary>
    public void DealPlayerChangestaturation(int statu, bool no_playef)
    {
        m_PlayerStature = statu;
        if (m_Player != null)
            m_Player.transform.localScale = m_Player.Data.Scale * (m_PlayerStature / 100f);
    }

    public bool IsMonsterAllDead()
    {
        // Null entries count as dead, and an empty enemy list counts as all dead.
        return m_Enemy.TrueForAll(u => u == null || u.IsDead);
    }

    public int GetBossCountJDC()
    {
        int count = 0;
        for (int i = 0; i < m_Enemy.Count; i++)
        {
            MonsterConfig config = MonsterConfig.Get(m_Enemy[i].Data.ID);
            // Counts living enemies whose config Class is Boss; an enemy without a config is not
            // counted.
            if (!m_Enemy[i].IsDead && config != null && config.Class == (int)MONSTER_TYPE.Boss)
                count++;
        }
        return count;
    }

    /// <summary>
    /// Living enemies of wave index.
    /// </summary>
    public int GetAllMulDungeMonster(int index)
    {
        // 0 when the wave has no living enemy, including a wave never loaded.
        return m_Enemy.FindAll(u => u.Data.mIndex == index && !u.IsDead).Count;
    }

    /// <summary>
    /// The boss fell: its bar goes, and after pauseTime the team copy checks for its end.
    /// </summary>
    public void createbossdead(float pauseTime)
    {
        m_BossEnd = true;
        // The boss health bar is hidden at once, before the delayed end check.
        EventMgr.Instance.DispatchEvent<bool>(new CoreEvent<bool>(EVENT_TYPE.ET_BOSSBLOOD_HIDE, false));
        // Invoke calls by name, so renaming ChargeTeamEnd breaks this delay without a compile
        // error.
        Invoke("ChargeTeamEnd", pauseTime);
    }

    public void ChargeTeamEnd()
    {
        // The copy ends only when the boss has fallen and no enemy is alive at the moment of the
        // check.
        if (m_BossEnd && IsMonsterAllDead())
            IsAllDeadOverEnd = true;
    }

    public void ChargeJDCEnd()
    {
        // Needs m_JDC_CDReady and no living boss among the enemies.
        if (m_JDC_CDReady && GetBossCountJDC() == 0)
            IsAllDeadOverEnd = true;
    }

    /// <summary>
    /// The crystal battle ends when the crystal falls (lost) or, once won, when no enemy is left.
    /// </summary>
    public void ChargeCristalEnd()
    {
        if ((m_Crystal != null && m_Crystal.IsDead) || (IsCristalModeWin && !IsHaveEnemy))
            IsAllDeadOverEnd = true;
    }

    public void PlayReconnectWin()
    {
        // After a reconnect, the win stands if the boss was already recorded as fallen.
        if (m_BossEnd)
            IsAllDeadOverEnd = true;
    }

    public void SetGodTrialBossEndTime()
    {
        // The end time is the client's clock at the moment of the call.
        copyEndTime = Util.ClientUTC;
        m_BossEnd = true;
    }

    /// <summary>
    /// The melee starts after pauseTime; the box drop ids ("id|type") come from its config.
    /// </summary>
    public void StartMeleeFighting(float pauseTime)
    {
        // Each box setting is an "id|type" pair: "2001|1" gives id 2001 and type 1. Both parts
        // must be present and numeric for the parses below.
        string[] big = MeleeCfg.BigBoxID.Split('|');
        string[] small = MeleeCfg.LittleBoxID.Split('|');
        MapMgr.Instance.BigBoxID_drop = int.Parse(big[0]);
        MapMgr.Instance.BigBoxID_dropType = int.Parse(big[1]);
        MapMgr.Instance.SmallBoxID_drop = int.Parse(small[0]);
        MapMgr.Instance.SmallBoxID_dropType = int.Parse(small[1]);
        // The battle stays stopped until StartMelee runs after pauseTime. Invoke finds that method
        // by its name.
        isBattleStart = false;
        Invoke("StartMelee", pauseTime);
    }

    private void StartMelee()
    {
        SetIsBattleStart(true);
    }

    /// <summary>
    /// Born point index of the melee (RevivePoint / RevivePointRotation, three values a point).
    /// </summary>
    public void SetMeleeFighterPosAndRotationByIndex(int index, UnitData ud)
    {
        float[] p = MeleeCfg.RevivePoint;
        float[] r = MeleeCfg.RevivePointRotation;
        // Three floats per point, so index 2 reads entries 6, 7 and 8. The arrays must hold at
        // least index*3+3 values.
        ud.Pos = new Vector3(p[index * 3], p[index * 3 + 1], p[index * 3 + 2]);
        ud.Rotation = new Vector3(r[index * 3], r[index * 3 + 1], r[index * 3 + 2]);
        // The born point is remembered per fighter uid, overwriting any earlier one.
        meleeBornPos[ud.FighterUid] = ud.Pos;
        meleeBornRotation[ud.FighterUid] = ud.Rotation;
    }

    public void AddPlayersWayPoint()
    {
        for (int i = 0; i < playerList.Count; i++)
        {
            // One marker per other player at its current position. Calling again adds another set.
            if (playerList[i] != m_Player)
                m_GuidePoints.Add(new GuideArg(true, playerList[i].transform.position, true));
        }
    }

    public void RemoveGuidePoint(ClientFightInfo data)
    {
        Vector3 pos = new Vector3((float)data.x, (float)data.y, (float)data.z);
        // Markers within 0.01 of the message's x, y, z are removed, and the others stay.
        m_GuidePoints.RemoveAll(g => (g.pos - pos).magnitude < 0.01f);
    }
    #endregion

    #region 地图事件与波次
    private void onTriggerMapEventByMonsterDead(CoreEvent<Unit> e)
    {
        int index = e.Data.Data.mIndex;
        Dictionary<int, MapEventCofig> events;
        // Runs only once the dead monster's wave has no enemy left, and only when monster-death
        // events are registered.
        if (IsHaveEnemyByIndex(index) || !MapMgr.Instance.dic_MapEvents.TryGetValue(E_MAPEVENT_TYPE.MET_MONSTER_DEAD, out events))
            return;
        // Matches the events whose first condition value is that wave index.
        RunEvents(E_MAPEVENT_TYPE.MET_MONSTER_DEAD, events, c => c.ConditionValue[0] == index);
    }

    private void onTriggerMapEventByBossHPChange(CoreEvent<Unit> e)
    {
        Unit boss = e.Data;
        Dictionary<int, MapEventCofig> events;
        if (boss.Data.data == null || !MapMgr.Instance.dic_MapEvents.TryGetValue(E_MAPEVENT_TYPE.MET_BOSS_HP, out events))
            return;
        // ConditionValue: the boss's index, then the health percent at or below which it runs.
        int percent = boss.HP * 100 / Math.Max(1, boss.Data.data.GetHP);
        // The percent uses integer division: 250 of 1000 gives 25, which fires an event set to 30
        // but not one set to 20. Math.Max keeps a maximum health of 0 from dividing by zero.
        RunEvents(E_MAPEVENT_TYPE.MET_BOSS_HP, events, c => c.ConditionValue[0] == boss.Data.mIndex && percent <= c.ConditionValue[1]);
    }

    /// <summary>
    /// Runs the events that match; an event with RunTimes above 0 goes once it has run that often.
    /// </summary>
    private void RunEvents(E_MAPEVENT_TYPE type, Dictionary<int, MapEventCofig> events, Predicate<MapEventCofig> match)
    {
        // Event ids to drop are gathered during the loop and removed after it.
        List<int> done = new List<int>();
        // The loop walks a copy of the values, so the dictionary may change while events run.
        foreach (MapEventCofig config in new List<MapEventCofig>(events.Values))
        {
            if (!match(config))
                continue;
            Excute_mapEvent(config);
            int times;
            // A missing count reads as 0, so the first run records 1. With RunTimes 2 the event
            // stays after its first run and is dropped after its second; with RunTimes 0 it is
            // never dropped.
            MapMgr.Instance.dic_MapEventExecuteTimes.TryGetValue(config.ID, out times);
            MapMgr.Instance.dic_MapEventExecuteTimes[config.ID] = ++times;
            if (config.RunTimes > 0 && times >= config.RunTimes)
                done.Add(config.ID);
        }
        if (done.Count > 0)
            MapMgr.Instance.RemoveMapEvent(type, done);
    }

    /// <summary>
    /// Runs an event's results: 1 refreshes, 2 destroys and 3 hides the monsters of the wave index
    /// in ResultValue; 4 destroys the map item it names.
    /// </summary>
    public void Excute_mapEvent(MapEventCofig config)
    {
        // The event id is recorded as current before its results run.
        CurrMapEventID = (uint)config.ID;
        for (int i = 0; i < config.ResultType.Length; i++)
        {
            // Every result value is parsed as a number, even one whose result type lies outside 1
            // to 4 and is otherwise skipped.
            int value = int.Parse(config.ResultValue[i]);
            switch (config.ResultType[i])
            {
                case 1:
                    EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_REFRESH_MONSTER, value));
                    break;
                case 2:
                    EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_DESTROY_MONSTER, value));
                    break;
                case 3:
                    EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_HIDE_MONSTER, value));
                    break;
                case 4:
                    EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_DESTROY_MAPITEM, value));
                    break;
            }
        }
    }

    public void ReceiveExcute_mapEvent(uint id)
    {
        // An id without a config does nothing.
        MapEventCofig config = MapEventCofig.Get((int)id);
        if (config != null)
            Excute_mapEvent(config);
    }

    private void onRefreshMonserByIndex(CoreEvent<int> e)
    {
        // The current wave index is set even when no map data is held.
        m_currentIndex = e.Data;
        if (Data == null)
            return;
        for (int i = 0; i < Data.Monsters.Count; i++)
        {
            // Every map monster of that wave is loaded at once, bypassing the queue. LoadUnit
            // refuses any the server dropped.
            if (Data.Monsters[i].mIndex == e.Data)
                LoadUnit(Data.Monsters[i]);
        }
    }

    private void onDestroyMonsterByIndex(CoreEvent<int> e)
    {
        // A copy of the matching enemies, since removeFighterFromList changes m_Enemy during the
        // loop.
        List<Unit> units = m_Enemy.FindAll(u => u.Data.mIndex == e.Data);
        for (int i = 0; i < units.Count; i++)
        {
            removeFighterFromList(units[i]);
            units[i].Dispose();
        }
    }

    /// <summary>
    /// Hides the monsters of wave index; ReconnectMonstersAllHideEvent picks them up after a
    /// reconnect.
    /// </summary>
    private void OnHideMonsterByIndex(CoreEvent<int> e)
    {
        List<Unit> units = m_Enemy.FindAll(u => u.Data.mIndex == e.Data);
        for (int i = 0; i < units.Count; i++)
        {
            // Hidden monsters stay in every list; only their objects become inactive.
            units[i].gameObject.SetActive(false);
            // Each unit is listed once, however often its wave is hidden.
            if (!reconnectMonsterList.Contains(units[i]))
                reconnectMonsterList.Add(units[i]);
        }
    }

    private void OnReBriht(CoreEvent<Unit> e)
    {
        Unit unit = e.Data;
        // Rebirth clears every state, restores full health from the role data (1 without role
        // data), and takes the unit off the dead NPC list.
        unit.RemoveAllState();
        unit.HP = unit.Data.data != null ? unit.Data.data.GetHP : 1;
        PopNpcDies(unit);
        if (unit is Fighter)
            ((Fighter)unit).RealDead = false;
        // Only the local player's rebirths are counted.
        if (unit == m_Player)
            CurrentReBrith++;
    }

    /// <summary>
    /// Time left until the next crystal wave.
    /// </summary>
    public float GetRefreshCristalEnemyTime()
    {
        return CristalCDTime;
    }

    /// <summary>
    /// Starts the countdown (cdTime seconds) to the next crystal wave, shown when showCD.
    /// </summary>
    public void RefreshCristalEnemy(bool showCD, float cdTime)
    {
        IsShowStartBattleCDTime = showCD;
        // Update counts this down and brings the next wave when it reaches 0. A value of 0 or
        // below leaves the countdown stopped.
        CristalCDTime = cdTime;
    }

    /// <summary>
    /// The next crystal wave comes; the countdown to the one after is a big wave's or a small one's.
    /// </summary>
    public void RefreshEnemy_cristal(bool isBigWave)
    {
        // The refresh event carries m_BossWave as it stands after SetBossWave.
        SetBossWave(m_BossWave + 1);
        EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_REFRESH_MONSTER, m_BossWave));
        // The countdown to the wave after uses the big-wave or the small-wave step. Update's call
        // passes false, so a wave it brings is followed by the small-wave step.
        CristalCDTime = isBigWave ? CristalStepTime_bigwave : CristalStepTime_smallwave;
    }

    /// <summary>
    /// After a reconnect the wave state comes from the others unless it has already been told.
    /// </summary>
    public void RefreshCristalEnemyByReConnect(bool isReceive)
    {
        isReceiveTellCristalInfo = isReceive;
        // Asks the others only when no wave state has come yet.
        if (!isReceive)
            AskCristalInfo();
    }
    #endregion

    #region 释放
    /// <summary>
    /// Ends the battle: every unit leaves and all battle state is cleared.
    /// </summary>
    public void Dispose()
    {
        // Non-player units go first through removeFighterFromList. The fighters left in m_Fighters
        // are then disposed and the lists cleared.
        DisposeNotFighter();
        for (int i = 0; i < m_Fighters.Count; i++)
        {
            // Null entries are skipped.
            if (m_Fighters[i] != null)
                m_Fighters[i].Dispose();
        }
        m_Fighters.Clear();
        m_Friend.Clear();
        playerList.Clear();
        m_Player = null;
        mulPvePlayer.Clear();
        pvePlayers.Clear();
        loadOtherUids.Clear();
        m_PlayerTeamInfo = null;
        m_MulPveMapInfo = null;
        meleePlayerInfoDic.Clear();
        MeleePlayerInfoList.Clear();
        meleeBornPos.Clear();
        meleeBornRotation.Clear();
        ClearDicPingAndFps();
        m_GuidePoints.Clear();
        // The per-battle counters are reset last, so one call leaves the manager ready for the
        // next battle.
        DisposeNew();
    }

    /// <summary>
    /// Resets the per-battle counters and flags for the next battle.
    /// </summary>
    public void DisposeNew()
    {
        m_BossWave = 0;
        bigWave = 0;
        m_BossCurrentTime = 0;
        m_BossEnd = false;
        m_currentIndex = -1;
        IsTimeOverEnd = false;
        IsAllDeadOverEnd = false;
        IsCristalModeWin = false;
        CristalCDTime = 0;
        CurrentReBrith = 0;
        evenKill = 0;
        evenKillTime = 0;
        // The start flag is reset to true, not false.
        isBattleStart = true;
        isReconnectMonsterAllHide = true;
        reconnectMonsterList.Clear();
        // Clearing the dropped-monster uids lets those uids load again in a new battle.
        receiveMonsterListUid.Clear();
        npcDies.Clear();
        // Kept messages of the old battle are dropped, so ReStoreState cannot replay them later.
        m_SeverSkillDataList.Clear();
        m_SeverMoveDataList.Clear();
        m_SpeSeverMoveDataList.Clear();
        dRes = null;
    }

    /// <summary>
    /// Removes everything but the players' fighters (monsters, summons, the crystal).
    /// </summary>
    public void DisposeNotFighter()
    {
        // Every unit that is not a Fighter (monsters and summons) is collected first, since
        // removal changes m_Fighters.
        List<Unit> others = m_Fighters.FindAll(u => !(u is Fighter));
        for (int i = 0; i < others.Count; i++)
        {
            removeFighterFromList(others[i]);
            others[i].Dispose();
        }
        // The crystal is in no list, so it is disposed separately.
        if (m_Crystal != null)
        {
            m_Crystal.Dispose();
            m_Crystal = null;
        }
        // m_Enemy is cleared outright after the removals, together with the load queue.
        m_Enemy.Clear();
        m_LoadList.Clear();
        // Without map data, a later wave refresh loads nothing until new map data arrives.
        Data = null;
    }

    /// <summary>
    /// Applies the skill and move messages kept while their units were not loaded yet; those
    /// whose unit is still missing stay kept.
    /// </summary>
    public void ReStoreState()
    {
        // Each list is swapped for a fresh one before its replay. A message whose unit is still
        // missing is then added by its Receive method to the fresh list instead of to the list
        // being walked.
        List<ClientFightInfo> skills = m_SeverSkillDataList;
        m_SeverSkillDataList = new List<ClientFightInfo>();
        // Replayed skills pass fromCache true, so even the local player's kept skills are cast.
        skills.ForEach(info => ReceiveUseSkillFromServer(info, true));
        List<ClientFightInfo> moves = m_SeverMoveDataList;
        m_SeverMoveDataList = new List<ClientFightInfo>();
        moves.ForEach(info => ReceiveMonsterStartMoveFromServer(info, true));
        List<ServerSpeMoveData> speMoves = m_SpeSeverMoveDataList;
        m_SpeSeverMoveDataList = new List<ServerSpeMoveData>();
        // Special moves keep their round-in flag for the replay.
        speMoves.ForEach(d => ReceiveSpeMove(d.Info, d.RoundIn));
    }
    #endregion

    #region 发送到服务器
    private static ClientFightInfo NewFightInfo(ServerMsgType cmd, Unit self, Unit target)
    {
        ClientFightInfo info = new ClientFightInfo();
        info.cmd = (uint)cmd;
        // With no self unit, the sender uid and position stay at their defaults. Callers such as
        // AskOpponentPvpHp then set uid themselves.
        if (self != null)
        {
            Vector3 pos = self.transform.position;
            // The direction is the unit's forward vector, not an angle.
            Vector3 dir = self.transform.forward;
            info.uid = self.Data.FighterUid;
            info.x = pos.x; info.y = pos.y; info.z = pos.z;
            info.dirx = dir.x; info.diry = dir.y; info.dirz = dir.z;
        }
        if (target != null)
        {
            Vector3 pos = target.transform.position;
            Vector3 dir = target.transform.forward;
            info.target_uid = target.Data.FighterUid;
            info.target_x = pos.x; info.target_y = pos.y; info.target_z = pos.z;
            info.target_dirx = dir.x; info.target_diry = dir.y; info.target_dirz = dir.z;
        }
        // Stamped with the client's clock. ReceivePingAndFps takes the difference to the
        // receiver's clock as ping.
        info.time = (ulong)Util.ClientUTC;
        return info;
    }

    private static ClientFightInfo NewDamageInfo(SeverDamageType type, Unit self, Unit target)
    {
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_Damage, self, target);
        // cmd marks a damage message, and type tells which kind of damage it is.
        info.type = (uint)type;
        return info;
    }

    private static bool Send(ClientFightInfo info)
    {
        if (!IsServerFight)
            return false;
        // Reached only in a server fight.
        ServerBattle.Instance.SendToSever(info);
        return true;
    }

    private static string JoinPoints(List<Vector3> points)
    {
        // Each point becomes "x,y,z", joined by ";": (1,2,3) and (4,5,6) give "1,2,3;4,5,6".
        return string.Join(";", points.ConvertAll(p => p.x + "," + p.y + "," + p.z).ToArray());
    }

    private static List<Vector3> ParsePoints(string data)
    {
        List<Vector3> points = new List<Vector3>();
        // A null or empty string gives an empty list, so a move without points still goes through.
        if (string.IsNullOrEmpty(data))
            return points;
        foreach (string point in data.Split(';'))
        {
            string[] v = point.Split(',');
            // Each point must hold three numbers.
            points.Add(new Vector3(float.Parse(v[0]), float.Parse(v[1]), float.Parse(v[2])));
        }
        return points;
    }

    public void SendUpdateMapItemToServer(MapItem item, bool update_item_hero, bool update_self_fighter)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_MapItem, m_Player, null);
        // The map item's uid replaces the target uid and its config id travels in skillId. The two
        // flags travel in crit and cure as 1 or 0.
        info.target_uid = item.UID;
        info.skillId = (uint)item.ID;
        info.crit = update_item_hero ? 1u : 0u;
        info.cure = update_self_fighter ? 1u : 0u;
        Send(info);
    }

    public void SendReBrithToServer(Unit item, int item_id)
    {
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_ReBrith, item, null);
        // value carries item_id.
        info.value = item_id;
        Send(info);
    }

    public void SendCameraOverToServer()
    {
        Send(NewFightInfo(ServerMsgType.ServerMsgType_CameraOver, m_Player, null));
    }

    public void SendCopyFinishToServer(int item_id)
    {
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_CopyFinish, m_Player, null);
        info.value = item_id;
        Send(info);
    }

    /// <summary>
    /// The unit's attributes (its role data's main attributes, comma-separated) and health.
    /// </summary>
    private static void SendAttr(Unit unit)
    {
        // The unit is both sender and target, so a receiver finds it by either uid.
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_AttrSet, unit, unit);
        info.value = unit.HP;
        if (unit.Data.data != null)
            info.data = string.Join(",", Array.ConvertAll(unit.Data.data.attr_main, a => a.ToString()));
        Send(info);
    }

    public void SendAttrToServer()
    {
        if (m_Player != null)
            SendAttr(m_Player);
    }

    public void SendAttrToServerByDead(Unit unit)
    {
        SendAttr(unit);
    }

    private static FighterPos NewFighterPos(Unit unit)
    {
        FighterPos fp = new FighterPos();
        fp.uid = unit.Data.FighterUid;
        fp.pos = new MapPos();
        fp.pos.x = unit.transform.position.x;
        fp.pos.y = unit.transform.position.y;
        fp.pos.z = unit.transform.position.z;
        fp.pos.dirx = unit.transform.forward.x;
        fp.pos.diry = unit.transform.forward.y;
        fp.pos.dirz = unit.transform.forward.z;
        return fp;
    }

    public void SendMoveToServer()
    {
        // Outside a server fight nothing is sent. This message goes straight to ServerBattle
        // rather than through Send.
        if (m_Player == null || !IsServerFight)
            return;
        PlayerMoveNotify msg = new PlayerMoveNotify();
        msg.fightpos.Add(NewFighterPos(m_Player));
        ServerBattle.Instance.SendToSever(msg);
    }

    public void SendRobitMoveToServer()
    {
        if (!IsServerFight)
            return;
        PlayerMoveNotify msg = new PlayerMoveNotify();
        for (int i = 0; i < playerList.Count; i++)
        {
            // Only robots that this captain drives are included, and the message goes only when at
            // least one is found.
            if (IsMeSendRobitMsg(playerList[i]))
                msg.fightpos.Add(NewFighterPos(playerList[i]));
        }
        if (msg.fightpos.Count > 0)
            ServerBattle.Instance.SendToSever(msg);
    }

    /// <summary>
    /// In a server battle the skill goes to the server (it comes back to every client) and this
    /// returns true; otherwise the caller casts it.
    /// </summary>
    public bool SkillServerHandle(Unit attacker, Unit target, int skillID, int skillType)
    {
        if (!IsServerFight)
            return false;
        SendUseSkillToServer(attacker, target, skillID, skillType);
        return true;
    }

    public void SendUseSkillToServer(Unit attacker, Unit target, int skillID, int skillType)
    {
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_UseSkill, attacker, target);
        // skillId and type carry the skill and its kind, and the receiver casts skillId at
        // target_uid.
        info.skillId = (uint)skillID;
        info.type = (uint)skillType;
        Send(info);
    }

    public void SendRotationToServer(Unit unit, int angle)
    {
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_Rotation, unit, null);
        // The angle travels in value, and the receiver sets it as the y rotation.
        info.value = angle;
        Send(info);
    }

    public bool SendMonsterStartMoveToServer(Unit monster, Unit target)
    {
        return Send(NewFightInfo(ServerMsgType.ServerMsgType_Monster_StartMove, monster, target));
    }

    public bool SendMonsterStopMoveToServer(Unit monster, Unit target)
    {
        return Send(NewFightInfo(ServerMsgType.ServerMsgType_Monster_StopMove, monster, target));
    }

    public bool SendMonsterRoundInRoleMoveToServer(Unit monster, Unit target, List<Vector3> points)
    {
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_Monster_RoundInRoleMove, monster, target);
        // The path travels as text in data (see JoinPoints). The receiver turns the monster to
        // face the first point.
        info.data = JoinPoints(points);
        return Send(info);
    }

    public bool SendMonsterLeftRightToRoleMoveToServer(Unit monster, Unit target, List<Vector3> points)
    {
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_Monster_LeftRightToRoleMove, monster, target);
        info.data = JoinPoints(points);
        return Send(info);
    }

    public bool SendMissToServer(Unit attacker, Unit target, int skillID)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_Miss, attacker, target);
        info.skillId = (uint)skillID;
        return Send(info);
    }

    /// <summary>
    /// A hit (or a heal when cure) of damage from attacker on target; check, when given, goes
    /// with it for the server to verify.
    /// </summary>
    public static bool SendHpToServer(int damage, Unit attacker, Unit target, bool crit, bool cure, bool behind, bool showNum, bool isBuff, int skillID, bool isRobit, CheckClientFightReq check)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_Hp, attacker, target);
        // Flags travel as 1 or 0: crit, cure, behind and showNum in their own fields, isBuff in
        // phyle.
        info.value = damage;
        info.skillId = (uint)skillID;
        info.crit = crit ? 1u : 0u;
        info.cure = cure ? 1u : 0u;
        info.behind = behind ? 1u : 0u;
        info.showNum = showNum ? 1u : 0u;
        info.phyle = isBuff ? 1u : 0u;
        // The check request goes only after the damage was sent, and so only in a server fight.
        if (!Send(info))
            return false;
        if (check != null)
            ServerBattle.Instance.SendToSever(check);
        return true;
    }

    /// <summary>
    /// Damage (or healing) after the battle's factors: a partner's hurt or cure parameter by its
    /// id, and the PVP factor in runtime PVP.
    /// </summary>
    public int ReCalDamageValue(int damage, Unit attacker, Unit target, bool crit, bool cure, bool behind, bool showNum, bool isBuff)
    {
        float factor = 1;
        float parameter;
        // A partner's factor comes from the cure table when healing and from the hurt table
        // otherwise, keyed by its config id. A partner missing from the table keeps a factor of 1.
        if (attacker != null && attacker.Data.FuncType == UnitFuncType.UnitFuncType_Partner
            && (cure ? PartnerCureParameter : PartnerHurtParameter).TryGetValue(attacker.Data.ID, out parameter))
        {
            factor = parameter;
        }
        // Healing is never scaled by the PVP factor.
        if (!cure && (BattleSystem.Mode == BattleMode.PVP_RunTime || BattleSystem.Mode == BattleMode.PVP_MEN))
        {
            factor *= pvpdamageFactor;
        }
        // Truncated toward zero: 1000 damage with a partner factor of 0.8 and a PVP factor of 0.5
        // gives 400, and 999 with a factor of 0.5 gives 499.
        return (int)(damage * factor);
    }

    public static void SendMpToServer(Unit unit, int value)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_Mp, unit, unit);
        // value is the MP change. The receiver adds it and floors the result at 0.
        info.value = value;
        Send(info);
    }

    public static bool SendAttributeToServer(Unit unit, int attrType, int value, bool isAdd)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_Attr, unit, unit);
        // skillId carries the attribute index. A subtraction is sent as a negative, so 30 with
        // isAdd false goes as -30, and the receiver adds -30.
        info.skillId = (uint)attrType;
        info.value = isAdd ? value : -value;
        return Send(info);
    }

    public static bool SendAttributeSetToServer(Unit unit, int attrType, int value, int skillID)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_AttrSet, unit, unit);
        info.skillId = (uint)attrType;
        // The value replaces the attribute, and the skill id goes as text in data.
        info.value = value;
        info.data = skillID.ToString();
        return Send(info);
    }

    private static ClientFightInfo NewBuffInfo(SeverDamageType type, Unit caster, Unit target, int bufID, int skillID, int level)
    {
        ClientFightInfo info = NewDamageInfo(type, caster, target);
        // Buff id in skillId, skill id in value, level in showNum. ReceiveBuffFromServer reads
        // them back in the same places.
        info.skillId = (uint)bufID;
        info.value = skillID;
        info.showNum = (uint)level;
        return info;
    }

    public static bool SendBuffToServer(Unit caster, Unit target, int bufID, int skillID, int level)
    {
        return Send(NewBuffInfo(SeverDamageType.SeverDamageType_Buff, caster, target, bufID, skillID, level));
    }

    /// <summary>
    /// Like SendBuffToServer, for a buff that replaces the one of the same id.
    /// </summary>
    public static bool SendSetBuffToServer(Unit caster, Unit target, int bufID, int skillID, int level)
    {
        ClientFightInfo info = NewBuffInfo(SeverDamageType.SeverDamageType_Buff, caster, target, bufID, skillID, level);
        // cure set to 1 makes the receiver remove any existing buff with this id before adding the
        // new one.
        info.cure = 1;
        return Send(info);
    }

    public static bool SendStateToServer(Unit caster, Unit target, int state)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_State, caster, target);
        // The state travels as its number in value.
        info.value = state;
        return Send(info);
    }

    public static bool SendStateRemoveToServer(Unit unit, int state)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_StateRemove, unit, unit);
        info.value = state;
        return Send(info);
    }

    public static bool SendRemoveBuffToServer(Unit unit, int bufID)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_RemoveBuff, unit, unit);
        info.skillId = (uint)bufID;
        return Send(info);
    }

    public static bool SendMapItemDamageToServer(Unit attacker, ulong itemUid)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_MapItem, attacker, null);
        // The item uid replaces the target uid.
        info.target_uid = itemUid;
        return Send(info);
    }

    public static bool SendSkillToServer(Unit attacker, Unit target, int skillID, int skillType)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_Skill, attacker, target);
        info.skillId = (uint)skillID;
        // skillType travels in value here, not in type as it does in SendUseSkillToServer.
        info.value = skillType;
        return Send(info);
    }

    /// <summary>
    /// summoner calls monster monsterID for time seconds at (offsetX, offsetZ) from itself, with
    /// attrPercent of its attributes, facing dirY; index is the summon's wave index.
    /// </summary>
    public static bool SendSummonToServer(Unit summoner, Unit target, int monsterID, int time, float offsetX, float offsetZ, float attrPercent, float dirY, int index)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_Summon, summoner, target);
        info.skillId = (uint)monsterID;
        // attrPercent travels in value, and the rest as "time,offsetX,offsetZ,dirY,index", such as
        // "10,1.5,-2,90,3". ReceiveSummonFromServer splits them in that order.
        info.value = attrPercent;
        info.data = time + "," + offsetX + "," + offsetZ + "," + dirY + "," + index;
        return Send(info);
    }

    public void SendSummonMonsterToServer(Unit monster)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_SummonMonster, monster, null);
        info.skillId = (uint)monster.Data.ID;
        Send(info);
    }

    public static bool SendSummonMonsterSkillToServer(Unit monster, int skillID, float x, float y, float z, int a, int b, int c)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_SummonMonster, monster, null);
        info.skillId = (uint)skillID;
        // The aim point travels in the target fields, and a, b and c go as comma-separated text.
        info.target_x = x; info.target_y = y; info.target_z = z;
        info.data = a + "," + b + "," + c;
        return Send(info);
    }

    /// <summary>
    /// The unit's skills oldIDs are replaced by newIDs, in order.
    /// </summary>
    public static bool SendSkillChangeToServer(Unit unit, int[] oldIDs, int[] newIDs)
    {
        ClientFightInfo info = NewDamageInfo(SeverDamageType.SeverDamageType_SkillChange, unit, unit);
        // Both lists travel as "old|new" with comma-separated ids: replacing 101 and 102 with 201
        // and 202 gives "101,102|201,202". The receiver pairs the ids by position, so both arrays
        // need the same length.
        info.data = string.Join(",", Array.ConvertAll(oldIDs, i => i.ToString())) + "|" + string.Join(",", Array.ConvertAll(newIDs, i => i.ToString()));
        return Send(info);
    }

    public void SendPingAndFps()
    {
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_PingAndFps, m_Player, null);
        // Frames per second from the last frame, truncated: 0.02 s gives 50, and a zero frame time
        // sends 0.
        info.fps = Time.deltaTime > 0 ? (uint)(1 / Time.deltaTime) : 0;
        Send(info);
    }
    #endregion

    #region 服务器消息
    public void ReceivePingAndFps(ClientFightInfo ret)
    {
        List<PingAndFps> list;
        // One list per sender uid, created on that sender's first report.
        if (!dic_pingAndFps.TryGetValue(ret.uid, out list))
        {
            list = new List<PingAndFps>();
            dic_pingAndFps.Add(ret.uid, list);
        }
        PingAndFps item = new PingAndFps();
        // Ping is the receiver's clock minus the sender's stamp, in the units of Util.ClientUTC.
        item.Ping = Util.ClientUTC - (long)ret.time;
        item.Fps = ret.fps;
        list.Add(item);
        // Only the latest calPingMax reports are kept.
        if (list.Count > calPingMax)
            list.RemoveRange(0, list.Count - calPingStep);
    }

    public void ClearDicPingAndFps()
    {
        dic_pingAndFps.Clear();
    }

    public void AskEnemyList()
    {
        Send(NewFightInfo(ServerMsgType.ServerMsgType_AskMonsterList, m_Player, null));
    }

    /// <summary>
    /// Another client asks which monsters are alive: their uids go back, comma-separated.
    /// </summary>
    public void ReceiveAskMonsterList(ClientFightInfo ret)
    {
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_TellMonsterList, m_Player, null);
        // The answer is addressed to the asker through target_uid.
        info.target_uid = ret.uid;
        // Living enemies' uids joined by commas. With none alive the string is empty, which the
        // receiver reads as no monster alive.
        info.data = string.Join(",", m_Enemy.FindAll(u => !u.IsDead).ConvertAll(u => u.Data.FighterUid.ToString()).ToArray());
        Send(info);
    }

    /// <summary>
    /// The monsters alive elsewhere: every enemy here that is not among them is dropped.
    /// </summary>
    public void ReceiveTellMonsterList(ClientFightInfo ret)
    {
        List<ulong> alive = new List<ulong>();
        if (!string.IsNullOrEmpty(ret.data))
            alive.AddRange(Array.ConvertAll(ret.data.Split(','), ulong.Parse));
        // Collected first, since RemoveNpc changes m_Enemy.
        List<Unit> gone = m_Enemy.FindAll(u => !alive.Contains(u.Data.FighterUid));
        for (int i = 0; i < gone.Count; i++)
            RemoveNpc(gone[i].Data.FighterUid);
    }

    public void ReceiveAskMonsterHp(ClientFightInfo ret)
    {
        Unit unit = GetUnitByUID(ret.target_uid);
        // An unknown uid gets no answer.
        if (unit == null)
            return;
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_TellMonsterHp, m_Player, unit);
        info.value = unit.HP;
        Send(info);
    }

    public void ReceiveTellMonsterHp(ClientFightInfo ret)
    {
        Unit unit = GetUnitByUID(ret.target_uid);
        // The reported health replaces the local value directly, with no damage handling.
        if (unit != null)
            unit.HP = (int)ret.value;
    }

    public void AskBossTime()
    {
        Send(NewFightInfo(ServerMsgType.ServerMsgType_AskBossTime, m_Player, null));
    }

    public void ReceiveAskBossTime(ClientFightInfo ret)
    {
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_TellBossTime, m_Player, null);
        info.target_uid = ret.uid;
        // The boss clock travels in value.
        info.value = m_BossCurrentTime;
        Send(info);
    }

    public void ReceiveTellBossTime(ClientFightInfo ret)
    {
        m_BossCurrentTime = (float)ret.value;
    }

    public void AskCristalInfo()
    {
        Send(NewFightInfo(ServerMsgType.ServerMsgType_AskCristalInfo, m_Player, null));
    }

    /// <summary>
    /// Tells the asker the crystal battle's wave (value) and the time to the next wave (x).
    /// </summary>
    public void ReceiveAskCristalInfo(ClientFightInfo ret)
    {
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_TellCristalInfo, m_Player, null);
        info.target_uid = ret.uid;
        info.value = m_BossWave;
        info.x = CristalCDTime;
        Send(info);
    }

    public void ReceiveTellCristalInfo(ClientFightInfo ret)
    {
        // Takes the wave and the countdown as told and marks them received, which
        // RefreshCristalEnemyByReConnect checks.
        SetBossWave((int)ret.value);
        CristalCDTime = (float)ret.x;
        isReceiveTellCristalInfo = true;
    }

    public void SetPvpUid_self(ulong uid)
    {
        pvpUid_self = uid;
    }

    public void SetPvpUid_other(ulong uid)
    {
        pvpUid_other = uid;
    }

    public void SetPvpSelfHp(int set_pvp_self_hp)
    {
        pvpHp_self = set_pvp_self_hp;
    }

    public void SetPvpOtherHp(int set_pvp_other_hp)
    {
        pvpHp_other = set_pvp_other_hp;
    }

    /// <summary>
    /// The opponent asks for this side's health: it is told.
    /// </summary>
    public void AskOpponentPvpHp(ClientFightInfo data)
    {
        ClientFightInfo info = NewFightInfo(ServerMsgType.ServerMsgType_TellPvpHp, null, null);
        // The sender uid is the stored PVP uid, not one taken from a unit.
        info.uid = pvpUid_self;
        info.target_uid = data.uid;
        // Live health when the player exists, otherwise the last stored value.
        info.value = m_Player != null ? m_Player.HP : pvpHp_self;
        Send(info);
    }

    public void TellOpponentPvpHp(ClientFightInfo data)
    {
        // Reports from any uid but the current opponent are ignored.
        if (data.uid != pvpUid_other)
            return;
        pvpHp_other = (int)data.value;
        Unit other = GetPlayByFighterUid(pvpUid_other);
        // The stored value is kept even when the opponent's unit is not loaded.
        if (other != null)
            other.HP = pvpHp_other;
    }

    /// <summary>
    /// The runtime PVP is over (time ran out); the health left on both sides decides it.
    /// </summary>
    public void AskPvpOver(ClientFightInfo data)
    {
        // The player's final health is stored before the end flag is raised.
        if (m_Player != null)
            pvpHp_self = m_Player.HP;
        IsTimeOverEnd = true;
    }

    /// <summary>
    /// Another client's state of one of its units: health and position.
    /// </summary>
    public void ReceiveGetOtherStateFromServer(ClientFightInfo data)
    {
        Unit unit = GetUnitByUID(data.uid);
        // The local player is skipped, since its state is kept by this client.
        if (unit == null || unit == m_Player)
            return;
        unit.HP = (int)data.value;
        unit.transform.position = new Vector3((float)data.x, (float)data.y, (float)data.z);
    }

    public void ReceiveMoveFromServer(PlayerMoveNotify data)
    {
        for (int i = 0; i < data.fightpos.Count; i++)
        {
            FighterPos fp = data.fightpos[i];
            Unit unit = GetUnitByUID(fp.uid);
            if (unit == null || unit == m_Player)
                continue;
            unit.transform.position = new Vector3((float)fp.pos.x, (float)fp.pos.y, (float)fp.pos.z);
            // Looking at a point one direction vector ahead turns the unit to face that direction.
            unit.transform.LookAt(unit.transform.position + new Vector3((float)fp.pos.dirx, (float)fp.pos.diry, (float)fp.pos.dirz));
        }
    }

    /// <summary>
    /// A skill someone used; kept for later when its unit is not loaded yet (unless it comes from
    /// that keep: fromCache). The local player's own skills come back too and are not cast again.
    /// </summary>
    public void ReceiveUseSkillFromServer(ClientFightInfo data, bool fromCache)
    {
        Unit unit = GetUnitByUID(data.uid);
        if (unit == null)
        {
            // An unknown uid is kept for ReStoreState, whether or not the message came from the
            // keep.
            m_SeverSkillDataList.Add(data);
            return;
        }
        // Kept messages are cast even for the local player. A target uid that matches nothing
        // gives a null target.
        if (unit != m_Player || fromCache)
            unit.UseSkill((int)data.skillId, GetUnitByUID(data.target_uid));
    }

    public void ReceiveRotationFromServer(ClientFightInfo data)
    {
        Unit unit = GetUnitByUID(data.uid);
        // Only the y angle comes from the message; x and z are set to 0.
        if (unit != null && unit != m_Player)
            unit.transform.eulerAngles = new Vector3(0, (float)data.value, 0);
    }

    private void MoveTo(Unit unit, ClientFightInfo data)
    {
        // Snaps the unit to the message's position, then turns it toward the target when the
        // target is known.
        unit.transform.position = new Vector3((float)data.x, (float)data.y, (float)data.z);
        Unit target = GetUnitByUID(data.target_uid);
        if (target != null)
            unit.transform.LookAt(target.transform.position);
    }

    public void ReceiveMonsterStartMoveFromServer(ClientFightInfo data, bool fromCache)
    {
        Unit unit = GetUnitByUID(data.uid);
        if (unit == null)
        {
            m_SeverMoveDataList.Add(data);
            return;
        }
        MoveTo(unit, data);
        // Starting adds RUN and stopping removes it. A stop for an unknown uid is dropped, not
        // kept.
        unit.AddState(UnitState.RUN);
    }

    public void ReceiveMonsterStopMoveFromServer(ClientFightInfo data)
    {
        Unit unit = GetUnitByUID(data.uid);
        if (unit == null)
            return;
        MoveTo(unit, data);
        unit.RemoveState(UnitState.RUN);
    }

    private void ReceiveSpeMove(ClientFightInfo data, bool roundIn)
    {
        Unit unit = GetUnitByUID(data.uid);
        if (unit == null)
        {
            ServerSpeMoveData move = new ServerSpeMoveData();
            move.Info = data;
            move.RoundIn = roundIn;
            m_SpeSeverMoveDataList.Add(move);
            return;
        }
        // Faces the first path point, replacing MoveTo's turn toward the target. A path without
        // points keeps that turn.
        List<Vector3> points = ParsePoints(data.data);
        MoveTo(unit, data);
        if (points.Count > 0)
            unit.transform.LookAt(points[0]);
        unit.AddState(UnitState.RUN);
    }

    public void ReceiveMonsterRoundInRoleMoveFromServer(ClientFightInfo data)
    {
        ReceiveSpeMove(data, true);
    }

    public void ReceiveMonsterLeftRightToRoleMoveFromServer(ClientFightInfo data)
    {
        ReceiveSpeMove(data, false);
    }

    /// <summary>
    /// A hit on a target (or a heal when cure): a monster's health change goes to the boss bar
    /// check, and a monster brought to 0 to the map events.
    /// </summary>
    public void ReceiveHpFromServer(ClientFightInfo data)
    {
        Unit target = GetUnitByUID(data.target_uid);
        // Units already dead ignore further hits.
        if (target == null || target.IsDead)
            return;
        // cure equal to 1 makes the hit a heal.
        target.OnDamage((int)data.value, data.cure == 1);
        if (target is Monster)
        {
            // Every monster hit is reported for the boss bar, not only hits on bosses.
            EventMgr.Instance.DispatchEvent<Unit>(new CoreEvent<Unit>(EVENT_TYPE.ET_BOSSBLOOD_CHANGE, target));
            // Only a hit that leaves the monster dead records it and fires the map event check.
            if (target.IsDead)
            {
                PushNpcDies(target);
                EventMgr.Instance.DispatchEvent<Unit>(new CoreEvent<Unit>(EVENT_TYPE.ET_TRIGGER_MAPEVENT, target));
            }
        }
    }

    public void ReceiveMissFromServer(ClientFightInfo data)
    {
        Unit target = GetUnitByUID(data.target_uid);
        // A miss is shown as a hit of 0 that is not a heal.
        if (target != null)
            target.OnDamage(0, false);
    }

    public void ReceiveMpFromServer(ClientFightInfo data)
    {
        Unit unit = GetUnitByUID(data.target_uid);
        if (unit != null)
            unit.MP = Math.Max(0, unit.MP + (int)data.value);
    }

    public void ReceiveAttrFromServer(ClientFightInfo data)
    {
        Unit unit = GetUnitByUID(data.target_uid);
        if (unit != null && unit.Data.data != null)
            unit.Data.data.attr_main[data.skillId] += (int)data.value;
    }

    public void ReceiveAttrSetFromServer(ClientFightInfo data)
    {
        Unit unit = GetUnitByUID(data.target_uid);
        if (unit != null && unit.Data.data != null)
            unit.Data.data.attr_main[data.skillId] = (int)data.value;
    }

    public void ReceiveBuffFromServer(ClientFightInfo data)
    {
        Unit target = GetUnitByUID(data.target_uid);
        if (target == null)
            return;
        // A set buff (cure 1) first removes any buff with the same id.
        if (data.cure == 1)
            target.BufMgr.onRemoveBuf((int)data.skillId);
        // The caster may be null when its uid is unknown.
        target.BufMgr.onAddBuf(GetUnitByUID(data.uid), target, (int)data.skillId, (int)data.value, (int)data.showNum);
    }

    public void ReceiveRemoveBuffFromServer(ClientFightInfo data)
    {
        Unit unit = GetUnitByUID(data.target_uid);
        if (unit != null)
            unit.BufMgr.onRemoveBuf((int)data.skillId);
    }

    public void ReceiveStateFromServer(ClientFightInfo data)
    {
        Unit unit = GetUnitByUID(data.target_uid);
        if (unit != null)
            unit.AddState((UnitState)(int)data.value);
    }

    public void ReceiveStateRemoveFromServer(ClientFightInfo data)
    {
        Unit unit = GetUnitByUID(data.target_uid);
        if (unit != null)
            unit.RemoveState((UnitState)(int)data.value);
    }

    public void ReceiveMapItemDamageFromServer(ClientFightInfo data)
    {
        // The item uid is narrowed to int as the event's item id.
        EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_DESTROY_MAPITEM, (int)data.target_uid));
    }

    public void ReceiveTriggerSkillFromServer(ClientFightInfo data)
    {
        Unit unit = GetUnitByUID(data.uid);
        if (unit != null)
            unit.UseSkill((int)data.skillId, GetUnitByUID(data.target_uid));
    }

    /// <summary>
    /// A summon (see SendSummonToServer) joins its summoner's side, its role data scaled by the
    /// attribute percent.
    /// </summary>
    public void ReceiveSummonFromServer(ClientFightInfo data)
    {
        Unit summoner = GetUnitByUID(data.uid);
        if (summoner == null)
            return;
        // The data fields in order: time, offsetX, offsetZ, dirY, index.
        string[] v = data.data.Split(',');
        UnitData ud = new UnitData();
        ud.ID = (int)data.skillId;
        // An enemy's summon is an enemy, and any other summoner's summon is a friend.
        ud.Type = summoner.Data.Type == UnitType.Enemy ? UnitType.Enemy : UnitType.Friend;
        ud.FuncType = UnitFuncType.UnitFuncType_Monster;
        ud.mIndex = int.Parse(v[4]);
        ud.SData = new SummonData();
        ud.SData.SummonerInstanceID = summoner.Data.InstanceID;
        ud.SData.SummonerUID = summoner.Data.FighterUid;
        ud.SData.Time = int.Parse(v[0]);
        ud.SData.OffsetX = float.Parse(v[1]);
        ud.SData.OffsetZ = float.Parse(v[2]);
        ud.SData.AttrPercent = (float)data.value;
        // Offsets apply on x and z only, from the summoner's current position.
        ud.Pos = summoner.transform.position + new Vector3(ud.SData.OffsetX, 0, ud.SData.OffsetZ);
        ud.Rotation = new Vector3(0, float.Parse(v[3]), 0);
        ud.data = TSingle<RoleDataFactory>.Instance.GetMonsterRoleData(ud.ID);
        // Each main attribute is scaled and truncated: 1001 at 0.5 gives 500.
        for (int i = 0; i < ud.data.attr_main.Length; i++)
            ud.data.attr_main[i] = (int)(ud.data.attr_main[i] * ud.SData.AttrPercent);
        // Loaded at once rather than through the queue.
        LoadUnit(ud);
    }

    public void ReceiveSummonMonsterSkillFromServer(ClientFightInfo data)
    {
        Unit unit = GetUnitByUID(data.uid);
        if (unit == null)
            return;
        // Cast with no target, then turned toward the aim point.
        unit.UseSkill((int)data.skillId, null);
        unit.transform.LookAt(new Vector3((float)data.target_x, (float)data.target_y, (float)data.target_z));
    }

    public void ReceiveSkillChangeFromServer(ClientFightInfo data)
    {
        Unit unit = GetUnitByUID(data.uid);
        if (unit == null || unit.Data.data == null)
            return;
        // data is "old|new", each part a comma-separated list; see SendSkillChangeToServer.
        string[] parts = data.data.Split('|');
        string[] oldIDs = parts[0].Split(',');
        string[] newIDs = parts[1].Split(',');
        List<int> ids = unit.Data.data.main_skill_ids;
        for (int i = 0; i < oldIDs.Length; i++)
        {
            // An old id not among the main skills is skipped. A found one is replaced in place by
            // the new id at the same position.
            int at = ids.IndexOf(int.Parse(oldIDs[i]));
            if (at >= 0)
                ids[at] = int.Parse(newIDs[i]);
        }
    }

    public void ReceiveReBrithFromServer(ClientFightInfo ret)
    {
        Unit unit = GetUnitByUID(ret.uid);
        if (unit != null)
            EventMgr.Instance.DispatchEvent<Unit>(new CoreEvent<Unit>(EVENT_TYPE.EI_REBIRHT, unit));
    }

    /// <summary>
    /// Every client finished its opening camera: the battle may be played.
    /// </summary>
    public void ReceiveCameraOverFromServer(ClientFightInfo ret)
    {
        SetIsBattleStart(true);
    }

    public void ReceiveCopyFinishFromServer(ClientFightInfo ret)
    {
        // The server's finish ends the copy as if every enemy were dead.
        IsAllDeadOverEnd = true;
    }
    #endregion
}
