/*
 * Drives a full-screen loading view from progress events raised elsewhere, and reports that
 * progress to battle servers or to team-loading listeners depending on the battle mode. Start
 * subscribes onLoading and onLoadingTip, so Awake and Start must have run before the first event.
 * onLoading reveals the view on the first in-range value, forwards the value to teamLoading and
 * starts the loadingEffect coroutine, which steps the slider toward the new target. When the
 * slider reaches 1, loadOver clears m_Loading, and Update then hides the view and raises
 * OnLoadingComplete.
 */
using Assets.Scripts.BattleLogic;
using Assets.Scripts.Manager.databranch;
using Assets.Scripts.Upgrade;
using SimpleFramework;
using SimpleFramework.Manager;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class LoadFrame : MonoBehaviour
{
    /// <summary>
    /// Guide tips are looked up by the keys loading_guide_0 through
    /// loading_guide_(m_maxTipsCount-1); a key with no entry shows an empty label.
    /// </summary>
    public int m_maxTipsCount = 23;//tips最大数量
    /// <summary>
    /// Assigned in Awake, so whichever instance woke last is the one this points to.
    /// </summary>
    public static LoadFrame Instance;
    public bool showTip = false;
    public bool showGuildTip = false;
    public GameObject CameraGO;
    public Camera Camera;
    public GameObject SliderGO;
    public UILabel lb_tip;
    public UILabel lb_guidetip;
    public UITexture bg;
    public List<Texture> textureList;
    //加载进度条
    private UISlider m_Slider;
    /// <summary>
    /// Set true by the first onLoading call that starts animating and cleared by loadOver; Update
    /// hides the view only while this is false.
    /// </summary>
    private bool m_Loading;
    /// <summary>
    /// Target slider value as a fraction from 0 to 1, written by loadingEffect; 0 means no load is
    /// in progress, which onLoading uses to pick a fresh background.
    /// </summary>
    private float m_LastProgress;
    //进度条文本
    private UILabel m_ValueLable;
    //当前计时，控制引导性tips的切换时间
    private float m_currentTime;
    private Coroutine m_Coroutine;
    /// <summary>
    /// Last reported progress in percent (0 to 100), used only by dealProgress to throttle server
    /// and event reports; it is separate from m_LastProgress, which holds a fraction.
    /// </summary>
    private float m_lastPrgress;
    /// <summary>
    /// Minimum percent gain between two throttled reports.
    /// </summary>
    private float m_spacePress = 10;
    /// <summary>
    /// Slot number 1 or 2 in PVP_RunTime, kept across calls; while it is still 0, the local-event
    /// branch gives the other slot number 1.
    /// </summary>
    private ulong m_PvpRunTimeSelfID;

    /// <summary>
    /// Mirrors the latest progress only in multi-server team mode, unless SetConnectProgress
    /// overwrites it.
    /// </summary>
    private float connectProgress = 0;
    public bool IsLoading()
    {
        return m_Loading;
    }

    void Awake()
    {
        Instance = this;
    }




    /// <summary>
    /// Both lookups must succeed here, because onLoading and Update dereference m_Slider and
    /// CameraGO without null checks.
    /// </summary>
    void Start()
    {        
        m_Slider = SliderGO.GetComponent<UISlider>();
        Camera = CameraGO.GetComponent<Camera>();
        EventMgr.Instance.AddEventListener<float>(EVENT_TYPE.ET_GAMELOADING, onLoading);
        EventMgr.Instance.AddEventListener<string>(EVENT_TYPE.ET_GAMELOADING_TIP, onLoadingTip);
    }

    /// <summary>
    /// Picks a random entry of textureList; Random.Range with int bounds excludes the maximum, so
    /// any index from 0 to Count-1 can come up.
    /// </summary>
    private void SetLoadTexture(UITexture Bg, BattleMode Type)
    {
        Bg.mainTexture = textureList[Random.Range(0, textureList.Count)];
    }

    #region 网络连接加载



    public void SetConnectProgress(float value)
    {
        connectProgress = value;
    }

    public float GetconnectProgress()
    {
        return connectProgress;
    }

    /// <summary>
    /// Returns true when the caller should skip reporting. For example, with m_lastPrgress at 20, a
    /// progress of 27 is skipped, 31 is reported and stored, and 100 is always reported and resets
    /// the baseline to 0 for the next load.
    /// </summary>
    private bool dealProgress(float progress)
    {
        if (progress >= 100)
        {
            m_lastPrgress = 0;
        }
        else if (progress - m_lastPrgress >= m_spacePress)
        {
            m_lastPrgress = progress;
        }
        else
        {
            return true;
        }
        return false;
    }


    /// <summary>
    /// Reports progress for team and PVP modes, either as ClientFightInfo packets to ServerBattle
    /// or as local ET_TeamMembersLoading events. Each branch that sends returns true before
    /// TeamLoad is set. onLoading ignores the return value.
    /// </summary>
    private bool teamLoading(float progress)
    {
        if (BattleSystem.IsTeamMode_MulServer())
        {
            if (BattleSystem.Mode == BattleMode.TEAM_MELEE && !MainCityManager.Instance.IsLeaveTeam)
            {
                if (dealProgress(progress))
                {
                    return true;
                }
                // Only the entry flagged IsMe is reported for this client; its IsCaptain flag
                // decides whether robot entries are reported too.
                bool isCaptain = false;
                for (int i = 0; i < FighterMgr.Instance.loadingPlayerInfo.Count; i++)
                {
                    var m = FighterMgr.Instance.loadingPlayerInfo[i];
                    if (m.UID != 0 && m.IsMe)
                    {
                        isCaptain = m.IsCaptain;
                        ClientFightInfo info = new ClientFightInfo();
                        info.cmd = (uint)ClientToServerCmd.loadingProgress;
                        info.uid = (ulong)m.UID;
                        info.value = (int)System.Math.Ceiling(progress);
                        ServerBattle.Instance.SendToSever(info);
                        break;
                    }
                }

                if (isCaptain)
                {
                    for (int i = 0; i < FighterMgr.Instance.loadingPlayerInfo.Count; i++)
                    {
                        var m = FighterMgr.Instance.loadingPlayerInfo[i];
                        if (m.UID != 0 && m.IsRobit)
                        {
                            ClientFightInfo info = new ClientFightInfo();
                            info.cmd = (uint)ClientToServerCmd.loadingProgress;
                            info.uid = (ulong)m.UID;
                            // Robots run ahead of the captain by 10 to 19 percent, capped at 100:
                            // at progress 45 with a random 3, a robot reports 58.
                            float addValue = progress + Random.Range(0, 10) * 1f + 10;
                            if (addValue >= 100)
                            {
                                addValue = 100;
                            }
                            info.value = (int)System.Math.Ceiling(addValue);
                            ServerBattle.Instance.SendToSever(info);
                        }
                    }
                }
                return true;
            }
            else if (Data_TeamCopyNumberMgr.Instance.CurrRoom != null && Data_TeamCopyNumberMgr.Instance.CurrRoom.Members != null && !MainCityManager.Instance.IsLeaveTeam)
            {

                if (dealProgress(progress))
                {
                    return true;
                }
                for (int i = 0; i < Data_TeamCopyNumberMgr.Instance.CurrRoom.Members.Length; i++)
                {
                    if (Data_TeamCopyNumberMgr.Instance.CurrRoom.Members[i].PlayerId != 0 && Data_TeamCopyNumberMgr.Instance.CurrRoom.Members[i].IsMe)
                    {
                        ClientFightInfo info = new ClientFightInfo();
                        info.cmd = (uint)ClientToServerCmd.loadingProgress;
                        info.uid = (ulong)Data_TeamCopyNumberMgr.Instance.CurrRoom.Members[i].PlayerId;
                        info.value = (int)System.Math.Ceiling(progress);
                        ServerBattle.Instance.SendToSever(info);
                        break;
                    }
                }
                // In the team-copy room, the captain is recognised by matching CaptainName against
                // this client's role name, and only the captain sends values for members whose
                // help field is 2.
                if (Data_TeamCopyNumberMgr.Instance.CurrRoom.CaptainName == DataManager.Instance.RoleName)
                {
                    for (int i = 0; i < Data_TeamCopyNumberMgr.Instance.CurrRoom.Members.Length; i++)
                    {
                        if (Data_TeamCopyNumberMgr.Instance.CurrRoom.Members[i].help == 2)
                        {
                            ClientFightInfo info = new ClientFightInfo();
                            info.cmd = (uint)ClientToServerCmd.loadingProgress;
                            info.uid = (ulong)Data_TeamCopyNumberMgr.Instance.CurrRoom.Members[i].PlayerId;
                            float addValue = progress + Random.Range(0, 10) * 1f + 10;
                            if (addValue >= 100)
                            {
                                addValue = 100;
                            }
                            info.value = (int)System.Math.Ceiling(addValue);
                            ServerBattle.Instance.SendToSever(info);
                        }
                    }
                }
                return true;
            }
        }
        else if (BattleSystem.IsTeamMode_SelfServer())
        {
            if (DataManager.GetJobTitleRoomManager.RoomInfo != null && !MainCityManager.Instance.IsLeaveTeam)
            {

                if (dealProgress(progress))
                {
                    return true;
                }
                for (int i = 0; i < DataManager.GetJobTitleRoomManager.CurrentRoom.players.Count; i++)
                {
                    // The room's player id is cast to long to compare it with DataManager's
                    // PlayerId; id 0 is never treated as this player.
                    if (DataManager.GetJobTitleRoomManager.CurrentRoom.players[i].playerId != 0 && (long)DataManager.GetJobTitleRoomManager.CurrentRoom.players[i].playerId == DataManager.Instance.PlayerId)
                    {
                        ClientFightInfo info = new ClientFightInfo();
                        info.cmd = (uint)ClientToServerCmd.loadingProgress;
                        info.uid = DataManager.GetJobTitleRoomManager.CurrentRoom.players[i].playerId;
                        info.value = (int)System.Math.Ceiling(progress);
                        ServerBattle.Instance.SendToSever(info);
                        break;
                    }
                }
                return true;
            }
            else if (BattleSystem.Mode == BattleMode.PVP_RunTime)
            {
                if (dealProgress(progress))
                {
                    return true;
                }
                // With neither an invite nor an apply pending, nothing goes to the server; local
                // events show this client at its real progress and the other slot at 100.
                if (PVPBattle.Instance.PVPInvite == null && PVPBattle.Instance.PVPApply == null)
                {
                    TeamLoadingMemberData view = new TeamLoadingMemberData();
                    view.UID = (int)m_PvpRunTimeSelfID;
                    view.Progress = (int)System.Math.Ceiling(progress);
                    EventMgr.Instance.DispatchEvent<TeamLoadingMemberData>(new CoreEvent<TeamLoadingMemberData>(EVENT_TYPE.ET_TeamMembersLoading, view));

                    TeamLoadingMemberData view1 = new TeamLoadingMemberData();
                    // The two PVP_RunTime slots are 1 and 2, so the opponent takes whichever
                    // number this client does not hold.
                    if ((int)m_PvpRunTimeSelfID == 1)
                    {
                        view1.UID = 2;
                    }
                    else
                    {
                        view1.UID = 1;
                    }
                    view1.Progress =100;
                    EventMgr.Instance.DispatchEvent<TeamLoadingMemberData>(new CoreEvent<TeamLoadingMemberData>(EVENT_TYPE.ET_TeamMembersLoading, view1));
                }
                else
                {
                    // The slot is fixed here from which request exists: 1 when there is no invite,
                    // 2 otherwise. It is then reused by the local branch on later calls.
                    if (PVPBattle.Instance.PVPInvite == null)
                    {
                        m_PvpRunTimeSelfID = 1;
                    }
                    else
                    {
                        m_PvpRunTimeSelfID = 2;
                    }
                    ClientFightInfo info = new ClientFightInfo();
                    info.cmd = (uint)ClientToServerCmd.loadingProgress;
                    info.uid = m_PvpRunTimeSelfID;
                    info.value = (int)System.Math.Ceiling(progress);
                    ServerBattle.Instance.SendToSever(info);
                }

                return true;
            }
            else if (BattleSystem.Mode == BattleMode.PVP_MEN)
            {
                if (dealProgress(progress))
                {
                    return true;
                }
                ClientFightInfo info = new ClientFightInfo();
                info.cmd = (uint)ClientToServerCmd.loadingProgress;
                info.uid = (ulong)DataManager.Instance.PlayerId;
                info.value = (int)System.Math.Ceiling(progress);
                ServerBattle.Instance.SendToSever(info);
                return true;
            }
        }
        else if (BattleSystem.Mode == BattleMode.PVP || BattleSystem.Mode == BattleMode.PVP_JJC)
        {
            if (dealProgress(progress))
            {
                return true;
            }
            TeamLoadingMemberData view = new TeamLoadingMemberData();
            view.UID = DataManager.Instance.PlayerId;
            view.Progress = (int)System.Math.Ceiling(progress);
            EventMgr.Instance.DispatchEvent<TeamLoadingMemberData>(new CoreEvent<TeamLoadingMemberData>(EVENT_TYPE.ET_TeamMembersLoading, view));

            TeamLoadingMemberData view1 = new TeamLoadingMemberData();
            if (BattleSystem.Mode == BattleMode.PVP)
            {
                //pvp玩家ID
                view1.UID = (int)DataManager.GetPVPArenaManager.m_pvpFightPlayerInfo.playerInfo.playerId;
            }
            else if (BattleSystem.Mode == BattleMode.PVP_JJC)
            {
                //jjc玩家ID
                view1.UID = (int)DataManager.GetPVPArenaManager.JJCPlayerFight.playerInfo.playerId;
            }
            // The opponent is shown 10 percent ahead and capped, so 95 displays as 100.
            float enemyProgress = progress + 10;

            if (enemyProgress >= 100)
            {
                enemyProgress = 100;
            }
            view1.Progress = (int)System.Math.Ceiling(enemyProgress);
            EventMgr.Instance.DispatchEvent<TeamLoadingMemberData>(new CoreEvent<TeamLoadingMemberData>(EVENT_TYPE.ET_TeamMembersLoading, view1));
        }
        // This point is reached after a PVP or PVP_JJC dispatch, or in a team mode where none of
        // the room branches applied.
        if (BattleSystem.IsTeamMode_MulServer() || BattleSystem.IsTeamMode_SelfServer() || BattleSystem.Mode == BattleMode.PVP || BattleSystem.Mode == BattleMode.PVP_JJC)
        {
            BattleSystem.Instance.TeamLoad = true;
        }
        return false;
    }
    #endregion
    /// <summary>
    /// In multi-server team mode with a room, and in PVP_MEN, this method does nothing, so neither
    /// the auto-hide nor the tip rotation happens here.
    /// </summary>
    void Update()
    {
        if (BattleSystem.IsTeamMode_MulServer() && Data_TeamCopyNumberMgr.Instance.CurrRoom != null)
        {
            return;
        }
        if (BattleSystem.Mode == BattleMode.PVP_MEN)
        {
            return;
        }
        // Hides the view once loading has finished and no other UI loading is active, resetting
        // the slider and labels so the next load starts clean.
        if (LuaHelper.GetGameManager != null && !m_Loading && CameraGO.activeSelf && !LuaHelper.GetUIManager.HasUILoading)
        {
            CameraGO.SetActive(false);
            SliderGO.SetActive(false);
            lb_tip.text = string.Empty;
            lb_guidetip.text = string.Empty;
            bg.gameObject.SetActive(false);
            m_Slider.value = 0;
            DataManager.RaiseGameLogicEvent(GameLogicEvent.OnLoadingComplete);
        }
        else if (CameraGO.activeSelf && lb_guidetip.gameObject.activeSelf == true)
        {
            // Advances by the fixed timestep each frame; showGuideTips resets it, so a new tip
            // appears about every 5 such units while the slider is below 0.8.
            m_currentTime += Time.fixedDeltaTime;
            if (m_currentTime >= 5 && m_Slider.value < 0.8f)
            {
                showGuideTips();

            }
        }
    }


    /// <summary>
    /// Handles ET_GAMELOADING with a percent value. Values outside 0 to 100, or any value while the
    /// slider sits at 1, still go to teamLoading but do not move the slider.
    /// </summary>
    private void onLoading(CoreEvent<float> e)
    {
        if (UpgradeConfig.IsNeedUpdateVersion)
        {
            return;
        }
        bg.gameObject.SetActive(false);
        //Bg背景选择
        if (m_LastProgress == 0)
        {
            SetLoadTexture(bg, BattleSystem.Mode);
        }
        bg.gameObject.SetActive(true);
        // The percent label is found by the child name Label under the slider on every call.
        m_ValueLable = SimpleFramework.Util.GetGameObjectByName("Label", m_Slider.transform).GetComponent<UILabel>();
        float progress = e.Data;
        if (BattleSystem.IsTeamMode_MulServer())
        {
            connectProgress = progress;
        }
        LogManager.Debug.Log("当前加载进度值：" + progress + "%");
        // Runs before the range check, so server reports and team events happen even for values
        // the slider ignores.
        teamLoading(progress);
        if (progress >= 0 && progress <= 100 && m_Slider.value != 1)
        {
            // The first in-range event while the view is hidden shows it and clears m_Loading, so
            // the else branch below starts the animation from zero.
            if (!CameraGO.activeSelf)
            {
                m_Loading = false;
                CameraGO.SetActive(true);
                bg.gameObject.SetActive(false);
                bg.gameObject.SetActive(true);
                SliderGO.SetActive(true);
                if (showTip)
                {
                    lb_tip.gameObject.SetActive(true);
                }
                if (showGuildTip)
                {
                    lb_guidetip.gameObject.SetActive(true);
                }
                m_Slider.value = 0;
                m_ValueLable.text = (int)(m_Slider.value * 100) + "%";
                m_LastProgress = 0;
                showGuideTips();
            }
            // A newer event stops the running animation, snaps the slider to the previous target
            // and animates from there toward the new one.
            if (m_Loading)
            {
                if (m_Coroutine != null)
                {
                    StopCoroutine(m_Coroutine);
                }
                m_Slider.value = m_LastProgress;
                m_ValueLable.text = (int)(m_Slider.value * 100) + "%";
                m_Coroutine = StartCoroutine(loadingEffect(progress));

            }
            else
            {
                m_Loading = true;
                m_Slider.value = 0;
                m_ValueLable.text = (int)(m_Slider.value * 100) + "%";
                if (m_Coroutine != null)
                {
                    StopCoroutine(m_Coroutine);
                }

                m_Coroutine = StartCoroutine(loadingEffect(progress));


            }
        }
    }

    private void showGuideTips()
    {
        m_currentTime = 0;
        // Random.Range with ints excludes the maximum, so with 23 tips the keys run from
        // loading_guide_0 to loading_guide_22.
        int random = Random.Range(0, m_maxTipsCount);
        StringBuilder sb = new StringBuilder();
        sb.Append("loading_guide_");
        sb.Append(random);
        string key = sb.ToString();
        LanguageScript scirpt = LanguageScript.Get(key);
        if (scirpt != null)
        {
            lb_guidetip.text = scirpt.mValue0;
        }
        else
        {
            lb_guidetip.text = string.Empty;
        }
    }
    /// <summary>
    /// Resets state only when the slider ended exactly at 1; otherwise the load is still treated as
    /// in progress.
    /// </summary>
    private void loadOver()
    {
        if (m_Slider.value == 1)
        {
            m_Loading = false;
            m_LastProgress = 0;
            m_Slider.value = 0;
        }
    }

    /// <summary>
    /// Smoothly moves the slider from its current value toward progress/100 in ten waits, and calls
    /// loadOver at the end.
    /// </summary>
    IEnumerator loadingEffect(float progress)
    {
        //m_LastProgress 是指上一次保存的进度条值
        m_LastProgress = (progress / 100);
        int count = 10;//分为10次加载
        // A final value of 100 uses a divisor of 5 instead of 10, so each step is twice as large.
        if (progress == 100)
        {
            count = 5;
        }
        float time = 0.01f;
        //0---0.1 优化时间
        if (progress < 1)
        {
            time = 0.001f;
        }
        //注意这里，考虑到当他下载超过1s时，他会把进度条重置为0，但是m_LastProgress值并不为0
        //所以m_LastProgress要大于this.m_Slider.value的值才能实现进度条平滑加载功能

        float space = (m_LastProgress - m_Slider.value) / count;

        // The loop always runs ten iterations, whatever count was chosen above.
        for (int i = 0; i < 10; i++)
        {
            m_Slider.value = m_Slider.value + space;
            m_ValueLable.text = (int)(m_Slider.value * 100) + "%";
            yield return new WaitForSeconds(time);
        }
        yield return null;
        // Runs one frame after the last step; only a slider at exactly 1 triggers the reset.
        loadOver();

    }

    /// <summary>
    /// Replaces the tip text directly; whether lb_tip is visible depends on showTip when the view
    /// was opened.
    /// </summary>
    private void onLoadingTip(CoreEvent<string> e)
    {
        lb_tip.text = e.Data;
    }
}
