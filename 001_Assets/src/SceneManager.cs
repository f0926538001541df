/*
 * Moves the game between scenes, keeping one shared state for which map is current, which battle
 * mode is active and whether a load is in progress. Public LoadScene calls, team and job-title
 * server events, and returns to login feed a chain of coroutines. That chain waits for the city
 * update and for loading resources, then tears down state according to the new mode, clears memory
 * and requests the scene. The request goes through Application.LoadLevelAsync in editor mode, or
 * through the resource manager otherwise. The load callback sets mEnterSceneInvoke, and the next
 * Update raises onEnterScene with the stored id, mode and arguments. Loading progress is reported
 * by ET_GAMELOADING events with rising values such as 10, 15, 30 and 100.
 */
using Assets.Scripts.City;
using Assets.Scripts.Data;
using Assets.Scripts.Manager.databranch;
using Assets.Scripts.UI;
using Common.Base;
using Engine.Utility;
using SimpleFramework;
using SimpleFramework.Manager;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using TOE;
using UnityEngine;

public partial class SceneManager : BehaviourBase
{
    /// <summary>
    /// Set when a scene or login-scene request starts, and cleared in its load callback. While it
    /// is set, WaitForSkillOverEx drops a pending map-event scene change.
    /// </summary>
    private bool m_sceneloading;
    /// <summary>
    /// Extra arguments of the last load. onFadeOut refills this list for each load, GotoLogin
    /// clears it, and Update hands it to onEnterScene.
    /// </summary>
    private List<object> m_Agrs = new List<object>();
    /// <summary>
    /// Set from team and job-title enter responses. A nonzero value is looked up in
    /// MulDungeonConfig to choose the team battle mode.
    /// </summary>
    public int m_dungeonId;
    public int mNextSceneId = -1;
    /// <summary>
    /// Becomes true when the 600-second timer runs out. ForceClearMemory only unloads while it is
    /// true, and ClearMemory resets it.
    /// </summary>
    private bool mNeedUnloadAssets;
    /// <summary>
    /// Cached main city map id. It stays -1 until the first LoadScene(int) parses it from
    /// GamedefineConfig.
    /// </summary>
    private int mMaincityMapID = -1;
    /// <summary>
    /// Seconds of frame time accumulated since the last ClearMemory.
    /// </summary>
    private float mLastUnloadAssets;
    private const float MaxWaitUnloadTime = 600f;
    /// <summary>
    /// Set by onLoadSceneCallBack and consumed by the next Update, so onEnterScene runs in a frame
    /// after the scene has loaded.
    /// </summary>
    public bool mEnterSceneInvoke;
    public CallBack onEnterScene;
    public CallBack onLeaveScene;
    public Material SkyBox;

    /// <summary>
    /// Id of the map being loaded or shown. onFadeOut sets it before the request so that the load
    /// callback reads the new map's config.
    /// </summary>
    public static int mCurSceneId = -1;
    public int AutoOpenFrameID;
    public int AutoOpenData;
    /// <summary>
    /// Only LoadScene(int, bool) assigns this.
    /// </summary>
    public bool FirstEnterCity;
    /// <summary>
    /// Kept across the asynchronous login-scene load so the callback can tell a relogin from a
    /// first login.
    /// </summary>
    private bool mIsRelogin;

    /// <summary>
    /// Mode of the current or loading scene. onFadeOut assigns it, GotoLogin resets it to NONE, and
    /// both scene callbacks receive it.
    /// </summary>
    public BattleMode m_State { get; set; }

    //锁屏执行回收内存
    void OnApplicationPause(bool isPause)
    {
        // The unload runs on resume (isPause false), not at the moment of pausing.
        if (!isPause)
        {
            ClearMemory();
        }
    }

    private void ClearMemory()
    {
        LogManager.Debug.Log("执行强制回收机制！！");
        // Every path into here restarts the 600-second countdown, because the timer and the
        // pending flag are reset together.
        Resources.UnloadUnusedAssets();
        mNeedUnloadAssets = false;
        mLastUnloadAssets = 0;
    }

    private void CheckUpdate()
    {
        // The timer advances only while no unload is pending. Example: at 30 fps it reaches 600
        // after about 18000 frames. The flag is then set, and ForceClearMemory unloads at once and
        // clears the flag again.
        if (!mNeedUnloadAssets)
        {
            mLastUnloadAssets += Time.deltaTime;
            if (mLastUnloadAssets >= MaxWaitUnloadTime)
            {
                mNeedUnloadAssets = true;
                ForceClearMemory();
            }
        }
    }

    public void ForceClearMemory()
    {
        // External callers get an unload only if the timer has already flagged one; otherwise this
        // does nothing.
        if (mNeedUnloadAssets)
        {
            ClearMemory();
        }
    }

    //--------------------------------------
    // mono
    //--------------------------------------
    void Start()
    {
        //添加事件监听
        EventMgr.Instance.AddEventListener<MulPVEEnterRes>(EVENT_TYPE.ET_TEAM_STARTLOAD, onTeamStartLoad);
        // Team and job-title enter responses arrive through these handlers, not through LoadScene.
        // They go straight to loading and skip checkLeaveMainCity and its wait on the city update
        // state.
        EventMgr.Instance.AddEventListener<EnterJobTitleDungeonMapRes>(EVENT_TYPE.ET_JOBTITLE_STARTLOAD, onJobTitleStartLoad);
    }

    /// <summary>
    /// 组队切换地图
    /// </summary>
    public void onTeamCopyChangeScene(MulPVEChangeMapRes data)
    {
        // Listeners learn which scene is being left before the mode is changed below.
        if (null != onLeaveScene) onLeaveScene(mCurSceneId, m_State, null);
        MapMgr.Instance.TeamCopyChangeSceneHandle();
        MulDungeonConfig dungeonCfg = null;
        // Dungeon types 1, 2, 3, 5 and 6 select a team mode; type 4 is not listed in this branch.
        // Any unlisted type, a missing config or a zero dungeon id leaves BattleSystem.Mode as it
        // was.
        if (0 != m_dungeonId)
        {
            dungeonCfg = MulDungeonConfig.Get(m_dungeonId);
            if (dungeonCfg != null)
            {
                if (dungeonCfg.type == 1)
                {
                    BattleSystem.Mode = BattleMode.TEAM;
                }
                else if (dungeonCfg.type == 2)
                {
                    BattleSystem.Mode = BattleMode.TEAM_JDC;
                }
                else if (dungeonCfg.type == 3)
                {
                    BattleSystem.Mode = BattleMode.TEAM_GUILD;
                }
                else if (dungeonCfg.type == 5)
                {
                    BattleSystem.Mode = BattleMode.TEAM_MELEE;
                }
                else if (dungeonCfg.type == 6)
                {
                    BattleSystem.Mode = BattleMode.TEAM_JS;
                }
            }
        }
        teamLoadingStart();
        // The chosen mode is passed on and becomes m_State and BattleSystem.Mode again in
        // onFadeOut.
        loading((int)data.mapInfo.mapId, BattleSystem.Mode);
    }

    public void onJobTitleChangeScene(JobTitleDungeonChangeMapRes data)
    {
        if (null != onLeaveScene) onLeaveScene(mCurSceneId, m_State, null);
        MapMgr.Instance.TeamCopyChangeSceneHandle();

        jobTitleLoadingStart();

        // StartLoadJobTitle sets TEAM_JS itself, so no dungeon-type lookup is done on this path.
        StartCoroutine(StartLoadJobTitle((int)data.mapInfo.mapId));
    }

    //组队开始加载地图
    private void onTeamStartLoad(CoreEvent<MulPVEEnterRes> e)
    {
        //远征队出关的时候禁用喇叭
        LuaHelper.GetUIManager.SetUIAnnounce(false);

        MulPVEEnterRes data = e.Data;
        // Stored before the mode lookup. onTeamCopyChangeScene reuses it for later map changes
        // inside the same dungeon.
        m_dungeonId = (int)data.dungeonId;
        if (null != onLeaveScene) onLeaveScene(mCurSceneId, m_State, null);
        // FighterMgr receives the enter data before any loading starts.
        FighterMgr.Instance.ReceiveEnterMap(data);
        int tar_id = (int)data.mapInfo.mapId;

        //战斗类型处理
        MulDungeonConfig dungeonCfg = null;
        // Same mapping as in onTeamCopyChangeScene, plus type 4 for TEAM_DEFENCE. Example: type 5
        // gives TEAM_MELEE, and type 7 leaves the mode unchanged.
        if (0 != m_dungeonId)
        {
            dungeonCfg = MulDungeonConfig.Get(m_dungeonId);
            if (dungeonCfg != null)
            {
                if (dungeonCfg.type == 1)
                {
                    BattleSystem.Mode = BattleMode.TEAM;
                }
                else if (dungeonCfg.type == 2)
                {
                    BattleSystem.Mode = BattleMode.TEAM_JDC;
                }
                else if (dungeonCfg.type == 3)
                {
                    BattleSystem.Mode = BattleMode.TEAM_GUILD;
                }
                else if (dungeonCfg.type == 4)
                {
                    BattleSystem.Mode = BattleMode.TEAM_DEFENCE;
                }
                else if (dungeonCfg.type == 5)
                {
                    BattleSystem.Mode = BattleMode.TEAM_MELEE;
                }
                else if (dungeonCfg.type == 6)
                {
                    BattleSystem.Mode = BattleMode.TEAM_JS;
                }
            }
        }
        //刷新组队胜利是否领取奖励
        Data_TeamCopyMgr.Instance.SetMulPveWinHasReward();

        // The member list goes out before loading begins, so the loading screen can show the
        // players.
        teamLoadingStart();

        loading(tar_id, BattleSystem.Mode);
    }

    //江湖问答开始加载地图
    private void onJobTitleStartLoad(CoreEvent<EnterJobTitleDungeonMapRes> e)
    {
        //远征队出关的时候禁用喇叭
        LuaHelper.GetUIManager.SetUIAnnounce(false);

        EnterJobTitleDungeonMapRes data = e.Data;
        m_dungeonId = (int)data.dungeonId;
        if (null != onLeaveScene) onLeaveScene(mCurSceneId, m_State, null);
        FighterMgr.Instance.ReceiveEnterMap_JobTitle(data);
        int tar_id = (int)data.mapInfo.mapId;

        jobTitleLoadingStart();

        StartCoroutine(StartLoadJobTitle(tar_id));
    }

    private IEnumerator StartLoadJobTitle(int mapid)
    {
        // Reports 5, then yields one frame before setting the mode and calling loading, which
        // reports 10.
        EventMgr.Instance.DispatchEvent<float>(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, 5));
        yield return null;
        //战斗类型处理
        BattleSystem.Mode = BattleMode.TEAM_JS;
        //刷新组队胜利是否领取奖励
        Data_TeamCopyMgr.Instance.SetMulPveWinHasReward();

        loading(mapid, BattleSystem.Mode);
    }

    /// <summary>
    /// 加载开始通知界面刷新玩家信息·组队
    /// </summary>
    private void teamLoadingStart()
    {
        // Slots whose PlayerId is 0 are skipped. The captain flag is reset to 0 here and never
        // raised to 1 on this team path.
        RoomInfo room = Data_TeamCopyNumberMgr.Instance.CurrRoom;
        if (room != null && room.Members != null)
        {
            TeamLoadingStartData loadingdata = new TeamLoadingStartData();
            List<TeamLoadingStartItemData> listStart = new List<TeamLoadingStartItemData>();
            FighterMgr.Instance.SetFighterCaptain(0);
            for (int i = 0; i < room.Members.Length; i++)
            {
                TeamLoadingStartItemData teamstartitem = new TeamLoadingStartItemData();
                TeamCopyMemberInfo member = room.Members[i];
                if (member.PlayerId != 0)
                {
                    teamstartitem.UID = member.PlayerId;
                    teamstartitem.Icon = member.Icon_Name;
                    teamstartitem.IsMe = member.IsMe;
                    teamstartitem.playerName = member.Name;
                    listStart.Add(teamstartitem);
                }
            }
            loadingdata.StartList = listStart;
            EventMgr.Instance.DispatchEvent<TeamLoadingStartData>(new CoreEvent<TeamLoadingStartData>(EVENT_TYPE.ET_TeamMembersData, loadingdata));
        }
        else
        {
            // Without a room or a member array, ReadRoomID is called and no member event is
            // dispatched.
            DataManager.GetTeamCopyNumberMgr.ReadRoomID();
        }
    }

    /// <summary>
    /// 江湖问答组队信息
    /// </summary>
    private void jobTitleLoadingStart()
    {
        TeamLoadingStartData loadingdata = new TeamLoadingStartData();
        List<TeamLoadingStartItemData> listStart = new List<TeamLoadingStartItemData>();

        //决定取值顺序
        RoomInfo_JobTitle room = DataManager.GetJobTitleRoomManager.CurrentRoom;
        // Players are taken in room list order, so the loading list keeps that order.
        if (room != null)
        {
            FighterMgr.Instance.SetFighterCaptain(0);
            for (int i = 0; i < room.players.Count; i++)
            {
                TeamLoadingStartItemData teamstartitem = new TeamLoadingStartItemData();
                PlayerInfo_JobTitle info = room.players[i];
                if (info.playerId != 0)
                {
                    teamstartitem.UID = (int)info.playerId;
                    // The icon comes from RoleAttrConfig.dic indexed by roleId. A roleId missing
                    // from that dictionary makes the indexer throw KeyNotFoundException.
                    teamstartitem.Icon = RoleAttrConfig.dic[(int)(info.roleId)].Iconid;
                    // IsMe compares the full player id with DataManager's id, while UID stores the
                    // id cast to int.
                    teamstartitem.IsMe = info.playerId == DataManager.Instance.PlayerId;
                    teamstartitem.playerName = info.name;
                    listStart.Add(teamstartitem);
                    //判断是否为队长
                    if (info.index == 0 && teamstartitem.IsMe)
                        FighterMgr.Instance.SetFighterCaptain(1);
                }
            }
            loadingdata.StartList = listStart;
            EventMgr.Instance.DispatchEvent<TeamLoadingStartData>(new CoreEvent<TeamLoadingStartData>(EVENT_TYPE.ET_TeamMembersData, loadingdata));
        }
        else
        {
            // This fallback uses the team-copy manager, not the job-title room manager.
            DataManager.GetTeamCopyNumberMgr.ReadRoomID();
        }
    }

    void Update()
    {
        if (mEnterSceneInvoke)
        {
            // The flag is cleared before the callback, so each finished load raises onEnterScene
            // exactly once.
            mEnterSceneInvoke = false;
            if (null != onEnterScene)
            {
                onEnterScene(mCurSceneId, m_State, m_Agrs);
            }
        }
        // Advances the forced-unload timer every frame.
        CheckUpdate();

    }
    /// <summary>
    /// 回到登陆界面
    /// </summary>
    public void GotoLogin()
    {
        //远征队出关的时候禁用喇叭
        LuaHelper.GetUIManager.SetUIAnnounce(false);
        ServerBattle.Instance.Dispose();
        PVPBattle.Instance.Clear();
        DataManager.Instance.clear();
        m_Agrs.Clear();
        Data_TeamCopyMgr.Instance.IsShowChatInScreen = false;
        LuaHelper.GetCopyManager.IsGameOver = false;
        m_State = BattleMode.NONE;

        //处于登陆界面中  打开了登陆界面  不需要再切换到默认界面
        if (LuaHelper.GetUIManager.FrameActive(2) || LuaHelper.GetUIManager.FrameActive(1))
        {
            LogManager.Debug.Log("已经在登陆界面执行的返回登陆界面");
        }
        else
        {
            //重连
            LuaHelper.GetNetManager.OffLine();
            CopyManager.Instance.clearCache();
            MusicManager.Instance.Clean();
            BattleSystem.State = BattleState.BattleState_None;
            BattleSystem.Instance.PVPRunTime.Dispose();
            FighterMgr.State = FighterMgrState.FighterState_None;
            FighterMgr.Instance.Dispose();
            Tutorial.Instance.clear();
            ThroneAvatar.CleanCache();
            // City and team-copy-number cleanup is requested through events, so their listeners
            // dispose their own state.
            EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_DISPOSE_CITY));
            EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_DISPOSE_TEAMCOPY_NUMBER));
            MainCityManager.Instance.Clear();
            UIManager.Instance.ClearCache();
            UIManager.Instance.Clear(false);
            UIManager.Instance.SetEasyState(false, true);
            UIManager.EasyTouchIsActive = false;
            TSingle<HeadTitlePool>.Instance.Dispose();

            mCurSceneId = 0;//重置mCurSceneId之后，保证StopBattle正常设置其它值
            mEnterSceneInvoke = false;
            // Keeps WaitForSkillOverEx from starting a map-event change until the login scene
            // callback clears the flag.
            m_sceneloading = true;
            
            LuaHelper.GetSceneManager.ShowLoginSight(true);
            // Runs after ShowLoginSight has only started its coroutine, so the city is disposed
            // while the login scene is still loading.
            MainCityManager.Instance.Dispose(true);
        }
        // Connect runs in both branches, whether or not the login frame was already open.
        DataManager.GetLoginManager.Connect();
    }

    public void LoadScene(int id, bool first)
    {
        // The flag is updated even when the following call does nothing because the mode is
        // already CITY.
        FirstEnterCity = first;
        LoadScene(id);
    }

    /// <summary>
    ///  为了前端不知道ID是main city 的ID的时候调用
    /// </summary>
    /// <param name="id"></param>
    public void LoadScene(int id)
    {
        // The id argument is not used. The target is the configured main city map, and nothing
        // beyond clearing the diff tips happens when the mode is already CITY.
        DataManager.GetDiffTipsMgr.ClearTipsData();
        if (BattleSystem.Mode != BattleMode.CITY)
        {
            // Schedules a tutorial condition check one second later, separate from the load.
            StartCoroutine(CheckTutorial());
            if (mMaincityMapID < 0)
            {
                // Parsed once and cached. A missing key or a non-numeric value throws here.
                mMaincityMapID = int.Parse(GamedefineConfig.dic["MainCityMapsId"].mValue);
            }
            LoadScene(mMaincityMapID, BattleMode.CITY);
        }
    }

    private IEnumerator CheckTutorial()
    {
        yield return new WaitForSeconds(1);
        Tutorial.Instance.ConditionCheck(8, 0);
    }

    private IEnumerator checkLeaveMainCity(int id, BattleMode state, params object[] args)
    {
        LuaHelper.GetUIManager.SetUIAnnounce(false);
        // The wait applies only when the target mode is CITY and the city is in
        // CityState_CityUpdate. For any other target, the loop exits at once.
        while (MainCityManager.State == CityState.CityState_CityUpdate && state == BattleMode.CITY)
        {
            yield return null;
        }
        GameLoadMgr.Instance.ShowLoad(false);

        // The scene being left is reported after the wait, just before loading starts.
        if (null != onLeaveScene) onLeaveScene(mCurSceneId, m_State, null);
        loading(id, state, args);
    }

    public void LoadScene(int id, int state, params object[] args)
    {
        // Lets callers pass the mode as an int; the value is cast straight to BattleMode.
        LoadScene(id, (BattleMode)state, args);
    }

    /// <summary>
    /// 切换场景
    /// </summary>
    /// <param name="id">场景ID</param>
    /// <param name="state">战斗模式</param>
    /// <param name="args">参数</param> 
    public void LoadScene(int id, BattleMode state, params object[] args)
    {
        // These resets run synchronously, before the coroutine yields for the first time.
        BattleSystem.Instance.MonsterDamage = 0;
        Data_TeamCopyMgr.Instance.SetMulPveWinHasReward();
        if (CameraMgr.Instance && CameraMgr.Instance.CameraCom)
        {
            CameraMgr.Instance.CameraCom.enabled = true;
        }

        // The real work is deferred. checkLeaveMainCity waits as needed, then calls loading.
        StartCoroutine(checkLeaveMainCity(id, state, args));
    }

    private void loading(int id, BattleMode state, params object[] args)
    {
        if (CameraMgr.Instance && CameraMgr.Instance.CameraCom)
        {
            CameraMgr.Instance.CameraCom.enabled = true;
        }
        // Reports 10 before waiting for the loading resources.
        EventMgr.Instance.DispatchEvent<float>(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, 10));
        StartCoroutine(WaitLoadScene(id, state, args));
    }

    IEnumerator WaitLoadScene(int id, BattleMode state, params object[] args)
    {
        // Starts the loading tool for the target map id, then polls SouceIsReady every frame.
        UIManager.Instance.LoadTool.StartSceneLoad(id);
        while (!UIManager.Instance.LoadTool.SouceIsReady())
        {
            yield return null;
        }
        onFadeOut(id, state, args);
    }

    private void onFadeOut(int id, BattleMode state, params object[] args)
    {
        // m_State and BattleSystem.Mode are set first, so the mode switch and UIManager.Clear
        // below act on the new mode.
        m_State = state;
        TSingle<RoleDataFactory>.Instance.Clear();
        BattleSystem.Instance.AllLoad = false;
        BattleSystem.Mode = m_State;
        // Clears to black and makes the UI and loading cameras clear to solid black, so nothing of
        // the old scene shows during the switch.
        GL.Clear(false, true, Color.black);
        UIManager.Instance.UICam.clearFlags = CameraClearFlags.SolidColor;
        UIManager.Instance.UICam.backgroundColor = Color.black;
        LoadFrame.Instance.Camera.clearFlags = CameraClearFlags.SolidColor;
        LoadFrame.Instance.Camera.backgroundColor = Color.black;
        EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_DISPOSE_CITY));
        MusicManager.Instance.Clean();
        m_Agrs.Clear();
        // The arguments are copied into the shared list, which onEnterScene later receives.
        for (int i = 0; i < args.Length; i++)
        {
            m_Agrs.Add(args[i]);
        }

        string path = string.Empty;
        MapConfig data = MapConfig.Get(id);
        if (data != null)
        {
            path = data.mPath;
        }

        // A missing MapConfig or an empty path aborts with a tip, except for CREATEROLE_NEW, which
        // uses a fixed path. By the time of this return, the mode, the city dispose and the music
        // clean have already happened, while mCurSceneId and m_sceneloading stay unchanged.
        if (m_State != BattleMode.CREATEROLE_NEW)
        {
            if (string.IsNullOrEmpty(path))
            {
                MessageArg arg = new MessageArg();
                arg.m_Contents = "加载场景失败！";
                LuaHelper.GetUIManager.AddTips(arg);
                return;
            }
        }

        BattleSystem.State = BattleState.BattleState_None;
        FighterMgr.State = FighterMgrState.FighterState_None;

        switch (m_State)
        {
            case BattleMode.CITY:
                // Entering the city initialises it, marks the next copy as a first entry, and
                // resets and disposes the camera before clearing resources with true.
                MainCityManager.Instance.Init();
                CopyManager.Instance.IsFirstEnterCopy = true;
                EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_RESET_BATTLE_RES));
                if (CameraMgr.Instance != null)
                {
                    CameraMgr.Instance.CameraReset();
                    CameraMgr.Instance.Dispose(true);
                }

                LuaHelper.GetResManager.Clear(true);
                ServerBattle.Instance.Dispose();
                break;
            case BattleMode.CREATEROLE_NEW:
                // This mode ignores the map config path and always loads this fixed scene.
                path = "Scenes/level_xj.unity3d";
                CopyManager.Instance.IsFirstEnterCopy = true;
                EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_RESET_BATTLE_RES));
                if (CameraMgr.Instance != null)
                {
                    CameraMgr.Instance.CameraReset();
                    CameraMgr.Instance.Dispose(true);
                }
                LuaHelper.GetResManager.Clear(true);
                ServerBattle.Instance.Dispose();
                break;
            case BattleMode.CREATEROLE:
                CopyManager.Instance.IsFirstEnterCopy = true;
                EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_RESET_BATTLE_RES));
                if (CameraMgr.Instance != null)
                {
                    CameraMgr.Instance.CameraReset();
                    CameraMgr.Instance.Dispose(true);
                }
                LuaHelper.GetResManager.Clear(true);
                ServerBattle.Instance.Dispose();
                break;
            case BattleMode.PVP:
            case BattleMode.PVP_MEN:
            case BattleMode.PVP_JJC:
                // PVP modes dispose the city with false and clear resources with false, without
                // resetting the camera.
                MainCityManager.Instance.Dispose(false);
                Data_TeamCopyMgr.Instance.IsShowChatInScreen = false;
                LuaHelper.GetCopyManager.IsGameOver = false;
                ThroneAvatar.CleanCache();
                LuaHelper.GetResManager.Clear(false);
                break;
            default:
                EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_RESET_BATTLE_RES));
                // City and camera teardown runs only while IsFirstEnterCopy is true, which the
                // CITY and create-role branches set.
                if (CopyManager.Instance.IsFirstEnterCopy)
                {
                    MainCityManager.Instance.Dispose(false);
                    if (CameraMgr.Instance != null)
                    {
                        CameraMgr.Instance.CameraReset();
                        CameraMgr.Instance.Dispose(true);
                    }
                    ThroneAvatar.CleanCache();
                }

                // 切图时销毁战斗单位
                if (FighterMgr.Instance.Enemy != null)
                {
                    for (int i = 0; i < FighterMgr.Instance.Enemy.Count; i++)
                    {
                        Unit enemy = FighterMgr.Instance.Enemy[i];
                        // 销毁敌方单位
                        for (int j = FighterMgr.Instance.Fighters.Count - 1; j >= 0; j--)
                        {
                            Unit fighter = FighterMgr.Instance.Fighters[j];        
                            if (fighter.Data.InstanceID == enemy.Data.InstanceID)
                            {
                                fighter.Dispose();
                                fighter = null;
                                FighterMgr.Instance.Fighters.RemoveAt(j);
                                break;
                            }
                        }
                    }

                    // 清空敌方单位队列
                    FighterMgr.Instance.Enemy.Clear();
                }

                if (m_State != BattleMode.CREATEROLE)
                {
                    LuaHelper.GetResManager.Clear(false);
                }
                for (int i = 0; i < FighterMgr.Instance.GetPlayers.Count; i++)
                {
                    Unit unit = FighterMgr.Instance.GetPlayers[i];
                    if (unit != null)
                    {
                        if (unit is Fighter)
                        {
                            // 隐藏玩家这个模型，等资源加载结束切换图时打开,避免资源没有加载好时显示的场景在很远处
                            // 同时也避免了流脚本时显示穿帮问题
                            unit.gameObject.transform.localPosition = new Vector3(9999.0f, 9999.0f, 9999.0f);

                            // 隐藏被动技能法术点动画直接关闭？
                            DamageMgr.GroupSkillValueChange(0, unit, true);
                        }
                    }
                }

                //角色动画的时候切图
                Fighter target = FighterMgr.Instance.GetPlayer;
                if (target != null)
                {
                    // When a camera skill or the player's SKILL state is still running, it is
                    // ended before the switch.
                    if ((CameraMgr.CloseCameraPlaying && CameraMgr.Instance.IsSkilling) || target.HasState(UnitState.SKILL))
                    {
                        CameraMgr.Instance.PlayCameraOver();
                        target.RemoveAllState();
                    }
                }
                break;
        }
        // The UI is cleared with the new mode, after the per-mode teardown.
        UIManager.Instance.Clear(true, BattleSystem.Mode);
        UIManager.Instance.SetEasyState(false, true);
        UIManager.EasyTouchIsActive = false;
        TSingle<HeadTitlePool>.Instance.Dispose();

        // Unloads unused assets and restarts the 600-second timer.
        ClearMemory();

        // Set before the asynchronous request so onLoadSceneCallBack reads this map's config.
        mCurSceneId = id;
        mEnterSceneInvoke = false;
        m_sceneloading = true;

        // Both branches report 15. In editor mode the scene is loaded by file name, for example
        // "Scenes/level_xj.unity3d" becomes "level_xj".
        if (AppConst.Is_Editor_Model)
        {
            EventMgr.Instance.DispatchEvent<float>(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, 15));
            StartCoroutine(LoadSceneEditor(Path.GetFileNameWithoutExtension(path)));
        }
        else
        {
            EventMgr.Instance.DispatchEvent<float>(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, 15));
            LuaHelper.GetResManager.AddSceneLoadRequest(path, onLoadSceneCallBack);
        }
    }

    IEnumerator LoadSceneEditor(string lv_name)
    {
        AsyncOperation async = Application.LoadLevelAsync(lv_name);
        yield return async;
        // A null asset and an empty error mirror the resource manager's callback, so both load
        // paths finish the same way.
        onLoadSceneCallBack(null, string.Empty);
    }

    //等待人物技能释放结束之前禁止切图
    public void WaitForSkillOver(MapEventCofig mChangeScene)
    {
        StartCoroutine(WaitForSkillOverEx(mChangeScene));
    }

    IEnumerator WaitForSkillOverEx(MapEventCofig mChangeScene)
    {
        // Polls every 0.3 seconds and restarts itself while the player is in SKILL. Once the skill
        // ends, the change runs only if no scene is loading; otherwise it is dropped.
        yield return new WaitForSeconds(.3f);
        if (FighterMgr.Instance.GetPlayer.HasState(UnitState.SKILL))
        {
            StartCoroutine(WaitForSkillOverEx(mChangeScene));
        }
        else if (!m_sceneloading)
        {
            // Goes through the scene manager that LuaHelper returns, not directly through this
            // instance.
            LuaHelper.GetSceneManager.ChangeSceneByMapEvent(mChangeScene);
        }
    }
    public void ChangeSceneByMapEvent(MapEventCofig mChangeScene)
    {
        // Auto battle is switched off and the player is stopped before FighterMgr runs the map
        // event.
        if (FighterMgr.Instance.AutoBattle)
        {
            BattleSystem.Instance.DispatchAutoBattle(false);
        }
        UIManager.EasyTouchIsActive = false;
        EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.ET_FIGHTER_STOPMOVE, FighterMgr.Instance.GetPlayer.Data.InstanceID));
        FighterMgr.Instance.Excute_mapEvent(mChangeScene);
    }

    private void onLoadSceneCallBack(UnityEngine.Object asset, string error, params object[] args)
    {
        MapConfig data = MapConfig.Get(mCurSceneId);
        // For CREATEROLE_NEW, mEnterSceneInvoke is not set, so onEnterScene is not raised for this
        // mode; frame 148 is opened and progress jumps to 100 instead.
        if (BattleSystem.Mode == BattleMode.CREATEROLE_NEW)
        {
            TheatreManager.Instance.ResetTheaManager();
            EventMgr.Instance.DispatchEvent<float>(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, 100));
            LuaHelper.GetUIManager.OpenFrame(148);
        }
        else
        {
            // Preloads the animation list named by the map, and any list that CheckLastScene
            // returns, before reporting 30 and scheduling onEnterScene.
            if (data != null && !string.IsNullOrEmpty(data.Animation))
            {
                LoadAnimation(data.Animation);
            }

            //剧情预加载资源
            string scene = string.Empty;
            if (LuaHelper.GetCopyManager.CheckLastScene(mCurSceneId, out scene))
            {
                if (!string.IsNullOrEmpty(scene))
                {
                    LoadAnimation(scene);
                }
            }
            EventMgr.Instance.DispatchEvent<float>(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, 30));
            //这里需要加载动画资源 暂时加载配置表
            mEnterSceneInvoke = true;
        }
        // Cleared on both branches, which lets WaitForSkillOverEx change scenes again.
        m_sceneloading = false;
    }

    //加载动画资源
    void LoadAnimation(string m_Anim_Name)
    {
        // A list missing from Resources makes the cast yield null, and ta.text then throws a
        // NullReferenceException.
        TextAsset ta = (TextAsset)Resources.Load("RscLists/" + m_Anim_Name);

        string source = ta.text;

        // Splits on both '\r' and '\n', so CRLF text produces empty entries that the trim check
        // drops. Example: "a|b\r\nc|d" gives three pieces but two lines.
        string[] lines = source.Split("\r\n".ToCharArray());
        List<string> lineList = new List<string>();

        for (int i = 0; i < lines.Length; i++)
        {
            if (!string.IsNullOrEmpty(lines[i].Trim()))
            {
                lineList.Add(lines[i].Trim());
            }
        }

        for (int i = 0; i < lineList.Count; i++)
        {
            // The first two '|' fields are passed as the two names, and any further fields are
            // ignored. Lines with fewer than two fields are skipped. Only the non-editor path
            // trims each field.
            string[] param = lineList[i].Split('|');
            if (AppConst.Is_Editor_Model)
            {
                if(param.Length > 1)
                    LuaHelper.GetResManager.LoadResourceForEditor2(param[0], param[1], onLoadAnimationCallBack);
            }
            else
            {
                if (param.Length > 1)
                    LuaHelper.GetResManager.AddResourceLoadRequest(param[0].Trim(), param[1].Trim(), true, onLoadAnimationCallBack);
            }
        }
    }

    /// <summary>
    /// The loaded asset and the error are ignored.
    /// </summary>
    private void onLoadAnimationCallBack(UnityEngine.Object asset, string error, params object[] args)
    {
    }

    public void SetCurrentSceneID(int id)
    {
        // Changes the static id without loading anything.
        mCurSceneId = id;
    }
    public void ShowLoginSight(bool isRelogin)
    {
        mIsRelogin = isRelogin;
        // Marked as loading before the request, so map-event changes wait until the login callback
        // runs.
        m_sceneloading = true;

        string path = "Scenes/level_dljm.unity3d";
        // Progress is reported only when reloading for a relogin.
        if (mIsRelogin)
        {
            EventMgr.Instance.DispatchEvent<float>(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, 15));
        }

        if (AppConst.Is_Editor_Model)
        {
            StartCoroutine(LoadLoginSceneEditor(Path.GetFileNameWithoutExtension(path)));
        }
        else
        {
            StartCoroutine(LoadLoginSceneMobile(path));
        }
    }

    IEnumerator LoadLoginSceneEditor(string lv_name)
    {
        AsyncOperation async = Application.LoadLevelAsync(lv_name);
        yield return async;
        onLoadLoginSceneCallBack(null, string.Empty);
    }

    IEnumerator LoadLoginSceneMobile(string path)
    {
        UIManager.Instance.LoadTool.StartSceneLoad(-1);//登陆界面loading不播放特效
        while (!UIManager.Instance.LoadTool.SouceIsReady())
        {
            yield return null;
        }
        LuaHelper.GetResManager.AddSceneLoadRequest(path, onLoadLoginSceneCallBack);
    }

    private void onLoadLoginSceneCallBack(UnityEngine.Object asset, string error, params object[] args)
    {
        // Cleared first, before the frames are shown.
        m_sceneloading = false;
        PlayLoginBGM();
        // Frame 1 is used with the SDK and frame 2 without it; these are the frames GotoLogin
        // checks.
        if (LuaHelper.GetMpassportManager.useSDK)
        {
            UIManager.Instance.Show(1);
        }
        else
        {
            UIManager.Instance.Show(2);
        }
        EventMgr.Instance.DispatchEvent<float>(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, 100));

        //重连时不发送
        if (!mIsRelogin)
        {
            // The server message and the notice request go out only on the first login, not on a
            // relogin.
            DataManager.GetLoginManager.SendServerMessage(true);
            //获取游戏公告
            WebGMUtil.Instance.GetGongGao(testCallBack);
        }
    }

    private void testCallBack(int code)
    {
        // A code of 0 means success and logs the notice URL; any other code logs an error.
        if (code == 0)
        {
            LogManager.Debug.Log("公告地址:" + WebGMUtil.Instance.GongGaoURL);
        }
        else
        {
            LogManager.Debug.Log("获取游戏公告出错了！");
        }
    }

    void PlayLoginBGM()
    {
        // A value of 0 disables the login music. A non-numeric value makes int.Parse throw.
        int id = int.Parse(GamedefineConfig.Get("Login_Bgm").mValue);
        if (id != 0)
        {
            PlaySoundArg arg = new PlaySoundArg(id, true, true, "LoginBGM");
            EventMgr.Instance.DispatchEvent<PlaySoundArg>(new CoreEvent<PlaySoundArg>(EVENT_TYPE.ET_MUSICEFFECT_PLAY, arg));
        }
    }

    /// <summary>
    /// Shared by onEnterScene and onLeaveScene. In this class, every onLeaveScene call passes null
    /// for the arguments.
    /// </summary>
    public delegate void CallBack(int id, BattleMode mType, List<object> args);
}
