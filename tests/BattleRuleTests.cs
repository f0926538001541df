/*
 * Checks how role data is built from monster config rows, how the fighter manager switches between
 * hand control and auto battle, and how health bars are pooled. Every test starts from a reset
 * player loop and a "GameManager" object with the game facade started, an empty gift tree table
 * and a monster table holding only row 7. Dispose resets the loop, nulls both tables and sets the
 * battle mode back to NONE, so no test sees another's rows or mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Battle;
using Assets.Scripts.Config.vo;
using Assets.Scripts.Data;
using Assets.Scripts.Framework;
using Assets.Scripts.Manager.databranch;
using SimpleFramework;
using SimpleFramework.Manager;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>Role attributes from config rows, the fighter manager's auto battle switch,
/// health-bar pooling.</summary>
public class BattleRuleTests : IDisposable
{
    public BattleRuleTests()
    {
        PlayerLoop.Reset();
        new GameObject("GameManager");
        TSingle<GameFacade>.Instance.Start();
        GiftTreeConfig.m_dic = new Dictionary<int, GiftTreeConfig>();
        // Row 7 lists attrtype 0 twice (1000 and 200), and the first test expects them summed to
        // 1200 HP; attrtype 105 with value 7 is expected at resistance index 5, and of the passive
        // buffs { 31, 0 } only 31 is expected in the role.
        MonsterConfig.m_dic = new Dictionary<int, MonsterConfig>
        {
            { 7, new MonsterConfig { Id = 7, BaseAttribute = new[] { Attr(0, 1000), Attr(1, 50), Attr(105, 7), Attr(0, 200) }, PassiveBuff = new[] { 31, 0 } } },
        };
    }

    public void Dispose()
    {
        PlayerLoop.Reset();
        MonsterConfig.m_dic = null;
        GiftTreeConfig.m_dic = null;
        BattleSystem.Mode = BattleMode.NONE;
    }

    /// <summary>
    /// Every attribute built here has type 1; only the attribute kind and its value vary between
    /// entries.
    /// </summary>
    private static ConfigAttriInt Attr(int attrtype, int value)
    {
        return new ConfigAttriInt { type = 1, attrtype = attrtype, value = value };
    }

    [Fact]
    public void MonsterRoleTakesAttributesResistancesAndBuffsFromItsRow()
    {
        // The role is built straight from monster id 7, with null as its first argument.
        RoleData role = new RoleData(null, 7);

        Assert.Equal(1200, role.GetHP);
        Assert.Equal(50, role.attr_vice[(int)E_ATTRIBUTE_TYPE.PHYSIQUE_ATTACK]);
        Assert.Equal(7, role.resistance_main[5]);
        Assert.Equal(7, role.temp_resistance_vice[5]);
        Assert.Equal(new List<int> { 31 }, role.buff_shared);
    }

    [Fact]
    public void MonsterRoleIsHandedOutAsACopyThatLeavesTheCacheAlone()
    {
        // The first copy's HP is set to 1, yet a second request still reads 1200, so the factory
        // must hand out a new object each time rather than its cached one.
        RoleData first = TSingle<RoleDataFactory>.Instance.GetMonsterRoleData(7);
        first.attr_main[(int)E_ATTRIBUTE_TYPE.HP] = 1;

        RoleData second = TSingle<RoleDataFactory>.Instance.GetMonsterRoleData(7);

        Assert.NotSame(first, second);
        Assert.Equal(1200, second.GetHP);
        // The factory is a singleton shared across tests, so its cache is emptied before the test
        // ends.
        TSingle<RoleDataFactory>.Instance.Clear();
    }

    /// <summary>
    /// Builds a battle with a player fighter whose uid is 9. One 0.1 s frame runs with the
    /// BattleFrame (AutoMode on) and the FighterMgr in the scene before the load-fighter event is
    /// dispatched; then role AI is added and auto battle switched on.
    /// </summary>
    private static FighterMgr NewBattle()
    {
        new GameObject("BattleFrame").AddComponent<BattleFrame>().AutoMode = true;
        FighterMgr mgr = new GameObject("FighterMgr").AddComponent<FighterMgr>();
        PlayerLoop.Step(0.1f);
        UnitData data = new UnitData();
        data.Type = UnitType.Player;
        data.FuncType = UnitFuncType.UnitFuncType_Fighter;
        data.FighterUid = 9;
        // The manager creates the player from this event; the hand-control test later expects
        // GetPlayByFighterUid(9) to return that same player.
        EventMgr.Instance.DispatchEvent<UnitData>(new CoreEvent<UnitData>(EVENT_TYPE.ET_BATTLE_LOADFIGHTER, data));
        mgr.AddRoleAI();
        mgr.AutoBattle = true;
        return mgr;
    }

    [Fact]
    public void HandControlSwitchesAutoBattleOffAtTheMaxAndBackOnAtZero()
    {
        FighterMgr mgr = NewBattle();
        PlayerAI ai = (PlayerAI)mgr.GetPlayer.BaseAI;
        mgr.GetPlayer.AttackSkillIDList.Add(3);

        // Setting the hand time to 1.4 is expected to switch auto battle off on both the manager
        // and the player's AI, and to empty the queued attack skills (the 3 added above).
        mgr.HandInAutoBattleTime = 1.4f;
        Assert.False(mgr.AutoBattle);
        Assert.False(ai.IsAutoBattle);
        Assert.Empty(mgr.GetPlayer.AttackSkillIDList);

        // Setting it back to 0 is expected to switch auto battle on again on both.
        mgr.HandInAutoBattleTime = 0;
        Assert.True(mgr.AutoBattle);
        Assert.True(ai.IsAutoBattle);
        Assert.Same(mgr.GetPlayer, mgr.GetPlayByFighterUid(9));
    }

    [Fact]
    public void QuestAutoBattleIsUnknownWhileFightersPrepareAndAiOffStopsTheirBodies()
    {
        FighterMgr mgr = NewBattle();
        new GameObject("UIRoot").AddComponent<UIManager>();
        CharacterController body = mgr.GetPlayer.gameObject.AddComponent<CharacterController>();
        Data_QuestDialogueManager quest = new Data_QuestDialogueManager();

        // While the fighters are in the prepare state the quest manager reports auto battle as
        // unknown (null); once the state is None it reads true, as NewBattle left it on.
        FighterMgr.State = FighterMgrState.prepare;
        Assert.Null(quest.AutoBattle);
        FighterMgr.State = FighterMgrState.FighterState_None;
        Assert.Equal(true, quest.AutoBattle);

        // Turning the AI off is expected to disable the player's CharacterController as well.
        quest.AIEnable = false;
        Assert.False(body.enabled);
    }

    [Fact]
    public void HealthBarsArePreloadedForTheBiggestWaveAndReusedBeforeANewOneIsMade()
    {
        // Three waves are registered, of 3, 3 and 7 monsters.
        BattleOptimization pool = new BattleOptimization();
        pool.AddMonsterHp(3);
        pool.AddMonsterHp(3);
        pool.AddMonsterHp(7);
        UIManager ui = new GameObject("UIRoot").AddComponent<UIManager>();
        // Bars are parented under HP_Parent, so its child count before loading is the baseline for
        // the counts below.
        Transform bars = (ui.HP_Parent = new GameObject("HP_Parent")).transform;
        int made = bars.childCount;
        LoadHpFrame(pool);
        Assert.Equal(made + 2, bars.childCount);

        GameObject a = pool.GetHpGO();
        GameObject b = pool.GetHpGO();
        Assert.NotNull(b);
        Assert.NotSame(a, b);

        // A bar given back is handed out again before any new one is made, and is parked at
        // HpOutScreenVector3; only once both preloaded bars are out does GetHpGO add a third
        // child.
        pool.HpBack2Pool(a);
        Assert.Same(a, pool.GetHpGO());
        Assert.Equal(BattleOptimization.HpOutScreenVector3, a.transform.localPosition);
        Assert.Equal(made + 2, bars.childCount);
        Assert.NotNull(pool.GetHpGO());
        Assert.Equal(made + 3, bars.childCount);
    }

    /// <summary>
    /// Each call gets its own temp folder (a new Guid), with an empty HpFrame.prefab inside a
    /// battleeffect/effect.assetbundle folder.
    /// </summary>
    private static void LoadHpFrame(BattleOptimization pool)
    {
        // The bar prefab comes from the resource manager: a blank placeholder in a bundle folder.
        string dir = Path.Combine(Path.GetTempPath(), "hp" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "battleeffect/effect.assetbundle"));
        File.WriteAllText(Path.Combine(dir, "battleeffect/effect.assetbundle/HpFrame.prefab"), "");
        // Both the streaming and the persistent path point at the folder, so the load finds the
        // placeholder wherever it looks.
        Settings.StreamingAssetsPath = Settings.PersistentDataPath = dir;
        pool.CreateMonsterHp();
        // One second of 0.1 s frames lets the load finish before the paths are cleared and the
        // folder deleted.
        PlayerLoop.Run(1f, 0.1f);
        Settings.StreamingAssetsPath = Settings.PersistentDataPath = null;
        Directory.Delete(dir, true);
    }
}
