using UnityEngine;
using System.Collections.Generic;
using SimpleFramework;
using SceneType = EGameSceneType;
using LuaInterface;
/// <summary>
/// 切换场景管理，
/// </summary>
public class SceneManager : BehaviourBase
{
    public delegate void CallBack(int mCurSceneId,BattleMode mState,List<object> parms);
    /// <summary>
    /// This field is static, so every SceneManager shares it and the Lua accessors read it without
    /// a target.
    /// </summary>
    public static int mCurSceneId = 0;
	public int mNextSceneId = 0;
    public CallBack onEnterScene = null;
    public CallBack onLeaveScene = null;
    public bool mEnterSceneInvoke = false;
    public Material SkyBox;

    public int AutoOpenFrameID = 0;

    public int AutoOpenData = 0;

    public bool FirstEnterCity;

    public int m_dungeonId;

    public BattleMode m_State = BattleMode.Normal;

    public void ForceClearMemory()
    {
        JobTitleChallengeController.clearSelf();
        LuaScriptMgr.Instance.ClearLuaMem();
    }

    //组队副本主动切换场景
    public void onTeamCopyChangeScene(MulPVEChangeMapRes info)
    {
        // beginTime is scaled by 1/1000, added to SecTrans and truncated: SecTrans 100 and
        // beginTime 2500 give 102. The message is changed in place, so converting it twice shifts
        // it again.
        info.beginTime = (int)(GameCommonTools.SecTrans + info.beginTime * 0.001f);
        TeamCopyManager.GetInstance().setFourPveInfo(info);
    }

    //组队、秘境主动切换场景
    public void onJobTitleChangeScene(JobTitleDungeonChangeMapRes info)
    {
        // Same in-place conversion as onTeamCopyChangeScene, done before the controller stores the
        // message.
        info.beginTime = (int)(GameCommonTools.SecTrans + info.beginTime * 0.001f);
        JobTitleChallengeController.GetInstance().setMyInfo(info);
    }

    /// <summary>
    /// 退出游戏，回到登录界面
    /// </summary>
    public void GotoLogin()
    {
        LogoutUtil.LuaExitGameToRePlanGameLogin(2);
    }

    /// <summary>
    /// A request for the current scene returns quietly here, while the other overloads throw.
    /// Except for the login and create scenes, mCurSceneId keeps the old id until DoNextEvent or
    /// SetCurrentSceneID sets it.
    /// </summary>
    public void LoadScene(int sceneId, bool showSight = true)
    {
        // 当场景相同的时候不进行加载操作
        if (mCurSceneId == sceneId)
        {
            return;
        }
        //判断是否是白天，白天就禁用演示特效
        ControlUnit.IsDemonstrationShow = TimeLineController.isShowDayNight(sceneId);
        MapInformationMgr.GetInstance().mCurrentMapLoaded = false;
        mNextSceneId = sceneId;

		// HiddenSight overrides the caller's showSight.
		bool onsight = !fungo.splite.GameConst.HiddenSight && showSight;
		Global.Instance.SceneSys.ChangeScene(sceneId, string.Empty, onsight);
        

        // A skybox set on this manager wins over the loader's default.
        if (SkyBox != null)
        {
            RenderSettings.skybox = SkyBox;
        }
        else
        {
            RenderSettings.skybox = AssetLoadMgr.GetInstance().SkyBox;
        }

        //记录最后一次发起切换场景的请求。避免在场景加载过程中，些操作场景加载后丢失
        if (mNextSceneId == ConstStr.CityScene_Login
            || mNextSceneId == ConstStr.CityScene_Create
            || mNextSceneId == ConstStr.CityScene_CreateAni)
        {
            mCurSceneId = mNextSceneId;
        }

    }

    /// <summary>
    /// 新建一个场景并加载
    /// </summary>
    /// <param name="sceneId"></param>
    public void LoadScene(int sceneId, BattleMode mode, params object[] parms)
    {
        // 当场景相同的时候不进行加载操作
        if (mCurSceneId == sceneId)
        {
            throw new System.Exception("sceneId must be difference");
        }

        MapInformationMgr.GetInstance().mCurrentMapLoaded = false;
        mNextSceneId = sceneId;
        Global.Instance.SceneSys.ChangeScene(sceneId, string.Empty, true);
    }

    public void LoadScene(int sceneId, int dungeonId, params object[] parms)
    {
        // 当场景相同的时候不进行加载操作
        if (mCurSceneId == sceneId)
        {
            throw new System.Exception("sceneId must be difference");
        }

        m_dungeonId = dungeonId;
        MapInformationMgr.GetInstance().mCurrentMapLoaded = false;
        mNextSceneId = sceneId;

        Global.Instance.SceneSys.ChangeScene(sceneId, string.Empty, true);
    }

    /// <summary>
    /// 场景加载完成时触发的事件
    /// 暂时大量使用于战斗时螺旋镜
    /// </summary>
    /// <param name="sceneId"></param>
    public void OnSceneLoaded(int sceneId)
    {
        // This runs only when mEnterSceneInvoke is set. A null onEnterScene throws here, and every
        // error goes to the Lua platform log instead of propagating.
        if (mEnterSceneInvoke)
        {
            try
            {
                onEnterScene(sceneId, m_State, null);
            }
            catch (System.Exception exc)
            {
                LuaScriptMgr.Instance.CallTableFunc("PlatformUserInfo","LuaPlatformLog","EventID","onEnterScene Error","EventInfo",exc.ToString());
            }
        }
    }

    /// <summary>
    /// 等待技能释放完成
    /// </summary>
    /// <param name="eventCfg"></param>
    public void WaitForSkillOver(MapEventCofig eventCfg)
    {
        string sceneTmp = SceneManager.mCurSceneId.ToString();
        string mTrigerPointSceneId = eventCfg.MapId.ToString();
        // The invitation scene only clears the skill flag and never advances mCurSceneId. On the
        // trigger's own map, DoNextEvent waits for leaderEvent to finish. On any other map it runs
        // at once.
        if (SceneManager.mCurSceneId == ConstStr.InvitationScene_CurSceneId)
        {
            BossInvitationController.GetInstance().isPlaySkill = false;
        }
        else if (sceneTmp == mTrigerPointSceneId)
        {
            leaderEvent mEvent = new leaderEvent(DoNextEvent, eventCfg.FromId);
            mEvent.Start();
        }
        else
        {
            DoNextEvent();
        }
    }

    void DoNextEvent()
    {
        // This is set before the event fires, so handlers that read mCurSceneId see the new scene.
        SceneManager.mCurSceneId = mNextSceneId;

        EventDispatcher.TriggerEvent(RollingEvent.RollingEvent_LoadScene);//用于螺旋镜控制
        var _map_info = MapInformationMgr.GetInstance().CurrentMapInformation;
        // The mirror changes only when both the current and the next map have information. An id
        // of zero or less calls changeRollingMirror with no arguments.
        if (null != _map_info)
        {
            var _info = MapInformationMgr.GetInstance().GetMapInformation(mNextSceneId);
            if (null != _info)
            {
                if (_info.rollingMirrorId > 0)
                    LuaScriptMgr.Instance.CallTableFunc("RollingMirror", "changeRollingMirror", _info.rollingMirrorId, 0.0f);
                else
                    LuaScriptMgr.Instance.CallTableFunc("RollingMirror", "changeRollingMirror");

            }
        }
        switch (mNextSceneId)
        {
            case SceneType.E_CITY_PVP:
                {
                    SelectRoleManager.GetInstance().ShowBattleScene();
                }
                break;
            case SceneType.EQ_CITY_FIRST_ANSWER:
                {
                    FirstAnswerManager.GetInstance().ShowFirstAnswerScene();
                }
                break;
            case SceneType.EQ_CITY_EXP_HUNTING:
                {
                    ExperienceHuntingManager.GetInstance().ShowExperienceHuntingScene();
                }
                break;
            case SceneType.EQ_CITY_KING_HUNT:
                {
                    KingHuntprManager.GetInstance().ShowKingHuntingScene();
                }
                break;
        }
        if (mNextSceneId == ConstStr.CityScene_Create || mNextSceneId == ConstStr.CityScene_CreateAni)
        {
            mCurSceneId = mNextSceneId;
        }
    }

    public void SetCurrentSceneID(int sceneID)
    {
        mCurSceneId = sceneID;
    }

    public void ChangeSceneByMapEvent(MapEventCofig eventCfg)
    {
        // This is set even when the condition below cancels the change.
        mNextSceneId = eventCfg.ToId;

        // An empty condition always passes. Otherwise only a Lua result that is exactly boolean
        // true lets the change go ahead; nil or a number cancels it.
        if (eventCfg.Condition != "")
        {
            object result = MapEventsController.GetInstance().GetLuaVaule(eventCfg.Condition);
            if (!(result is bool) || ((bool)result == false))
            {
                return;
            }
        }
        MapInformationMgr.GetInstance().mCurrentMapLoaded = false;
        Global.Instance.SceneSys.ChangeScene(eventCfg.ToId, string.Empty, true);
    }

    public void ShowLoginSight(bool showSight)
    {
		if(showSight)
		{
			Global.Instance.SceneSys.MainCamera.ShowLoginSight();
		}
		else
		{
			Global.Instance.SceneSys.MainCamera.HideSight();
		}
    }
}
