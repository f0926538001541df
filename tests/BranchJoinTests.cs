/*
 * Drives the data managers that DataManager hands out through their notification handlers and
 * query methods. Each test fills the static config tables it needs and then asserts the resulting
 * state. The constructor resets the player loop, creates a GameManager object and starts
 * GameFacade, then fetches and clears the data manager, so every test begins from a started facade
 * with empty data. Dispose nulls every static table a test may set and resets the player loop
 * again, so no table leaks into the next test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.Framework;
using Assets.Scripts.Manager.databranch;
using Assets.Scripts.Manager.databranch.vo;
using SimpleFramework;
using SimpleFramework.Manager;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// The data branches DataManager hands out (feast, module opening, multi-gate, tower panel).
/// </summary>
public class BranchJoinTests : IDisposable
{
    /// <summary>
    /// Shared data manager, taken from LuaHelper only after the facade has started, and cleared in
    /// the constructor so player and branch state from earlier tests is gone.
    /// </summary>
    private readonly DataManager mData;

    public BranchJoinTests()
    {
        PlayerLoop.Reset();
        // The quest dialogue branch reads its table when it starts (the branches after it start only then).
        QuestDialogueConfig.m_dic = new Dictionary<int, QuestDialogueConfig>();
        // The GameManager object exists before GameFacade starts, and the data manager is fetched
        // only after Start returns.
        new GameObject("GameManager");
        TSingle<GameFacade>.Instance.Start();
        mData = LuaHelper.GetDataManager;
        mData.clear();
    }

    public void Dispose()
    {
        // The tables are static, so each one a test may set is nulled here; a table left set would
        // feed the next test's lookups.
        FeastConfig.m_dic = null;
        ModuleOpenCondition.m_dic = null;
        TriggerConfig.m_dic = null;
        MulGateConfig.m_dic = null;
        TowerConfig.m_dic = null;
        QuestDialogueConfig.m_dic = null;
        QuestInfoConfig.m_dic = null;
        PlayerLoop.Reset();
    }

    /// <summary>
    /// Builds a three-component position with only x set, so seats differ by one readable number;
    /// for example At(6) gives {6, 0, 0}.
    /// </summary>
    private static float[] At(float x)
    {
        return new[] { x, 0f, 0f };
    }

    [Fact]
    public void FeastApplyKeepsTheFeastDropsTheInvitationAndSeatsFromTheDeskRow()
    {
        FeastConfig.m_dic = new Dictionary<int, FeastConfig>
        {
            { 1, new FeastConfig { Id = 1, Pos1 = At(1), Pos2 = At(2), lookAt1 = At(0), lookAt2 = At(0), CameraPos = At(0), CameraRotate = At(0) } },
            { 2, new FeastConfig { Id = 2, Pos1 = At(5), Pos2 = At(6), lookAt1 = At(0), lookAt2 = At(0), CameraPos = At(0), CameraRotate = At(0) } },
        };
        // Player 5 is the local player and the notify names player 9 as the target. Invitation 9
        // is put in FeastTable beforehand so that its removal can be checked.
        mData.PlayerId = 5;
        Data_BeenInviteMgr.Instance.FeastTable[9] = new PlayerSimpleInfo();
        PlayerFeastApplyNotify apply = new PlayerFeastApplyNotify { feastUid = 7, ret = 1, resID = 9 };
        apply.targetPlayer.playerId = 9;
        BranchTests.Receive(DataManager.GetFeastMgr, "OnPlayerFeastApplyNotify", apply);

        // After the apply, invitation 9 is gone, local player 5 counts as a feast player and the
        // unrelated id 8 does not. Uid 7 seats at desk row 2, whose Pos2 x of 6 comes back as
        // Pos_2.x.
        Assert.False(Data_BeenInviteMgr.Instance.FeastTable.ContainsKey(9));
        Assert.True(DataManager.GetFeastMgr.IsFeastPlayerID(5));
        Assert.False(DataManager.GetFeastMgr.IsFeastPlayerID(8));
        SelectFeastMianCityVo desk = DataManager.GetFeastMgr.GetDeskInfo(7);
        Assert.Equal(2, desk.deskId);
        Assert.Equal(6f, desk.Pos_2.x);
        // A uid whose int value is negative still gets a desk of the table.
        Assert.Equal(2, DataManager.GetFeastMgr.GetDeskInfo(-1).deskId);
    }

    [Fact]
    public void OpenFlagsOpenTheModulesOfTheirBitsAndTheFramesTheyGate()
    {
        ModuleOpenCondition.m_dic = new Dictionary<int, ModuleOpenCondition>
        {
            { 1, new ModuleOpenCondition { id = 1, FrameId2 = 61 } },
            { 2, new ModuleOpenCondition { id = 2, FrameId2 = 62 } },
            { 32, new ModuleOpenCondition { id = 32, FrameId2 = 63 } },
        };
        TriggerConfig.m_dic = new Dictionary<int, TriggerConfig> { { 7000, new TriggerConfig { conditiontype = 10, conditionvalue = 61 } } };
        Data_MoudleOpenManager open = DataManager.GetMoudleOpenManager;
        // 0x80000001 sets bit 0 and bit 31. Bit 0 opens module 1 (frame 61), bit 1 is clear so
        // module 2 (frame 62) stays shut, and bit 31 opens module 32 (frame 63).
        BranchTests.Receive(open, "onNotifyMoudleFun", new NotifyMoudleFun { funBitMap = 0x80000001, closeFun = new uint[0] });

        Assert.True(open.PanelIsOpen(61));
        Assert.False(open.PanelIsOpen(62));
        // The top bit opens module 32.
        Assert.True(open.PanelIsOpen(63));
        // Frame 70 appears in no module row, and the frame check passes for it.
        Assert.True(open.CheckFrameFuncOpen(70, 0));
    }

    [Fact]
    public void FrameWithNoOpenConditionIsNeverBlocked()
    {
        ModuleOpenCondition.m_dic = new Dictionary<int, ModuleOpenCondition> { { 1, new ModuleOpenCondition { id = 1, FrameId2 = 61 } } };
        Data_MoudleOpenManager open = DataManager.GetMoudleOpenManager;
        // An empty bit map leaves module 1 shut, so frame 61 reads closed, while frame 99, which
        // no row gates, still reads open.
        BranchTests.Receive(open, "onNotifyMoudleFun", new NotifyMoudleFun { funBitMap = 0, closeFun = new uint[0] });

        Assert.False(open.PanelIsOpen(61));
        Assert.True(open.PanelIsOpen(99));
    }

    [Fact]
    public void MultiGateListsSingleAndTeamGatesInSequence()
    {
        MulGateConfig.m_dic = new Dictionary<int, MulGateConfig>
        {
            { 1, new MulGateConfig { Id = 1, Type = 1, Sequnce = 2 } },
            { 2, new MulGateConfig { Id = 2, Type = 2, Sequnce = 1 } },
            { 3, new MulGateConfig { Id = 3, Type = 1, Sequnce = 1 } },
        };
        Data_MulGateManager gates = DataManager.GetMulGateManager;
        // The manager is cleared after the table is set, and the lists read next match these three
        // rows.
        gates.Clear();

        // Type 1 rows are single gates and type 2 rows are team gates, each list ordered by
        // Sequnce: ids 3 (seq 1) then 1 (seq 2), and id 2 alone in the team list.
        Assert.Equal(new[] { 3, 1 }, gates.GetListSingle().Select(g => g.Id));
        Assert.Equal(new[] { 2 }, gates.GetListTeam().Select(g => g.Id));
    }

    [Fact]
    public void TowerPanelFromTheClimbInfoOffersTheFirstClearOfThePassedLayer()
    {
        TowerConfig.m_dic = new Dictionary<int, TowerConfig>
        {
            { 1, new TowerConfig { floor = 1, gate = 2, boss = new[] { 1, 2 }, indexid = new[] { "1", "2" }, time = new[] { 60, 60 }, fristprize = new[] { 11 } } },
            { 2, new TowerConfig { floor = 2, gate = 2, boss = new[] { 1, 2 }, indexid = new[] { "3", "4" }, time = new[] { 60, 60 }, fristprize = new[] { 12 } } },
        };
        Assets.Scripts.Manager.databranch.vo.tower.TowerPanelInfo panel = new Assets.Scripts.Manager.databranch.vo.tower.TowerPanelInfo();
        // Climb info is on layer 2 with sub id 0 and max layer 2. From it the panel gives sub gate
        // 1 of layer 2, a claimable first-clear award for the passed layer 1, and no next layer in
        // this two-floor table.
        panel.InitData(new ClimbTowerInfoRes { curLayer = 2, curSubId = 0, maxLayer = 2, reward = 0 });

        Assert.Equal(2u, panel.curLayer);
        Assert.Equal(1, panel.CurLayerInfo.SubID);
        Assert.Equal(1u, panel.FirstAward.Layer);
        Assert.True(panel.FirstAward.CanGet);
        Assert.False(panel.HaveNextLayer);

        // A player who has not started is on layer 0, which has no row: the search stops there.
        panel.InitData(new ClimbTowerInfoRes { curLayer = 0 });
        Assert.Equal(0u, panel.curLayer);
        Assert.False(panel.CurLayerInfo.IsExsit);
    }

    [Fact]
    public void QuestDialogueOrdersATeamsRowsAndOpensTheQuestsFirstTeamWhoseFirstRowMatches()
    {
        // Team 3 holds ids 1 and 2 out of RankId order and team 4 holds a single row; quest 10
        // lists team 4 before team 3.
        QuestDialogueConfig.m_dic = new Dictionary<int, QuestDialogueConfig>
        {
            { 1, new QuestDialogueConfig { id = 1, TeamId = 3, RankId = 2 } },
            { 2, new QuestDialogueConfig { id = 2, TeamId = 3, RankId = 1, TriggerC = 2, TriggerV = "5" } },
            { 3, new QuestDialogueConfig { id = 3, TeamId = 4, RankId = 1, TriggerC = 2, TriggerV = "6" } },
        };
        QuestInfoConfig.m_dic = new Dictionary<int, QuestInfoConfig> { { 10, new QuestInfoConfig { id = 10, DialogueTeam_ID = new[] { 4, 3 } } } };
        DataManager.GetQuestManager.Normals.Add(new QuestInfo { id = 10 });
        new GameObject("UIRoot").AddComponent<UIManager>();
        Data_QuestDialogueManager quest = DataManager.GetQuestDialogueManager;

        // A team's rows come back sorted by RankId, id 2 (rank 1) before id 1 (rank 2), and the
        // length counts both rows.
        Assert.Equal(new[] { 2, 1 }, quest.GetQuestDialogueConfigList(3).Select(c => c.id));
        Assert.Equal(2, quest.GetQuestDialogueConfigLength(3));
        // Type 2 with value 7 matches no first row, so no dialogue starts. With 5, team 4's first
        // row (6) fails, then team 3's first row, id 2, matches and the dialogue begins.
        Assert.False(quest.ConditionCheck(2, "7"));
        Assert.False(quest.IsQuestDialoguing);
        Assert.True(quest.ConditionCheck(2, "5"));
        Assert.True(quest.IsQuestDialoguing);
    }
}
