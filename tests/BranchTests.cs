/*
 * Checks the data branches by feeding them encoded server messages and config rows, then reading
 * their answers. The constructor starts the game facade, takes the data and copy managers from
 * LuaHelper and clears both, then installs three stage rows (101 and 102 in chapter 1 at level 1,
 * 201 in chapter 2 at level 30) and one tower floor with three chapters; Dispose nulls both
 * tables. Receive encodes a message and hands the bytes to a branch's non-public handler, found by
 * name through reflection. Drop and Run build the drop items and runs that the messages carry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Assets.Scripts.Framework;
using Assets.Scripts.Manager.databranch;
using Assets.Scripts.Manager.databranch.vo.tower;
using SimpleFramework;
using SimpleFramework.Manager;
using UnityEngine;
using UnityEngine.StandIn;
using VellavanCore;
using Xunit;

/// <summary>The data branches: server bytes and config rows in, their answers out.</summary>
public class BranchTests : IDisposable
{
    /// <summary>
    /// Both managers are shared singletons, cleared in the constructor so no test sees another's
    /// progress.
    /// </summary>
    private readonly DataManager mData;
    private readonly CopyManager mCopy;

    public BranchTests()
    {
        PlayerLoop.Reset();
        new GameObject("GameManager");
        TSingle<GameFacade>.Instance.Start();
        mData = LuaHelper.GetDataManager;
        mData.clear();
        mCopy = LuaHelper.GetCopyManager;
        mCopy.Clear();
        QuestMapConfig.m_dic = new Dictionary<int, QuestMapConfig>
        {
            { 101, Stage(101, 1, 1) },
            { 102, Stage(102, 1, 1) },
            { 201, Stage(201, 2, 30) },
        };
        TowerConfig.m_dic = new Dictionary<int, TowerConfig>
        {
            { 1, new TowerConfig { floor = 1, gate = 3, mapid = 5, boss = new[] { 1, 2, 3 }, indexid = new[] { "1;2", "3", "4;5" }, time = new[] { 60, 60, 90 } } },
        };
    }

    public void Dispose()
    {
        QuestMapConfig.m_dic = null;
        TowerConfig.m_dic = null;
        PlayerLoop.Reset();
    }

    private static QuestMapConfig Stage(int id, int chapter, int level)
    {
        // SubType holds the chapter and LimitLevel the level needed; each stage gets the single
        // map id id * 10, for example 1010 for stage 101.
        return new QuestMapConfig { Id = id, Type = 1, SubType = chapter, LimitLevel = level, MapId = new[] { id * 10 }, LootType = 1 };
    }

    // What the net manager does with a message registered for the branch: the whole message in.
    internal static void Receive(object branch, string handler, BaseMsg message)
    {
        // The message is written out whole, as it arrives over the wire.
        CWriteStream w = new CWriteStream();
        message.Write(w);
        // A handler name that doesn't exist makes GetMethod return null, and the call then throws.
        branch.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(branch, new object[] { w.ToBytes() });
    }

    private static DropItem Drop(uint type, uint id, uint count)
    {
        return new DropItem { type = type, id = id, count = count };
    }

    private static CopyMapInfo Run(params DropItem[] drops)
    {
        CopyMapInfo run = new CopyMapInfo();
        run.droplist.AddRange(drops);
        return run;
    }

    [Fact]
    public void CopiesOpenByLevelAndProgressDropByMonsterAndAWinOpensTheNext()
    {
        // At level 10 with an empty dungeon list only 101 is open: 102 waits for 101 to be won,
        // and chapter 2 needs level 30. Stage 102 is expected second in chapter 1, and the stage
        // after it is 201, in the next chapter.
        mData.RoleLevel = 10;
        Receive(mCopy, "OnDungeonsListRes", new DungeonsListRes());
        Assert.True(mCopy.isFubenOpen(101));
        Assert.False(mCopy.isFubenOpen(102));
        Assert.False(mCopy.isChapterOpen(2));
        Assert.Equal(2, mCopy.getFubenIndex(1, 102));
        Assert.Equal(201, mCopy.GetNextFubenByid(102));

        mCopy.EnterCopy(101);
        // The run drops one of item 10 and monster 4 drops two more plus 30 gold, so the drop list
        // is expected to show 3 of item 10; the gold counts only once monster 4 dies.
        DungeonsEnterRes enter = new DungeonsEnterRes { ret = 1, id = 101, mapInfo = Run(Drop(2, 10, 1)) };
        CopyMapMonsterInfo monster = new CopyMapMonsterInfo { index = 4 };
        monster.drop.AddRange(new[] { Drop(2, 10, 2), Drop(3, (uint)MONEY_TYPE.MT_GOLD, 30) });
        enter.mapInfo.mosterDropList.Add(monster);
        Receive(mCopy, "OnDungeonsEnterRes", enter);
        Assert.Equal(3u, mCopy.GetDropList().Single(d => d.id == 10).count);
        mCopy.RemoveMonsterByDead(4);
        Assert.Equal(30, mCopy.m_coin_num);

        // A win worth 40 exp marks the end as received, records the exp and opens 102.
        Receive(mCopy, "OnDungeonsEndRes", new DungeonsEndRes { endType = CopyManager.END_WIN, exp = 40 });
        Assert.True(mCopy.GetHasEndRes());
        Assert.Equal(40, mCopy.GetExpNum);
        Assert.True(mCopy.isFubenOpen(102));
        Assert.Equal(1, mCopy.GetCurrentChapterInfo(1));
    }

    [Fact]
    public void ChapterStarBoxStageOpensWithItsShareOfStarsAndRedPointGoesOnceTaken()
    {
        // Both chapter-1 stages get Number 2. With 2 stars on 101 no bonus is expected; with 3
        // stars bonus 1 is available and the red points go on, and taking reward 1 clears both.
        QuestMapConfig.m_dic[101].Number = QuestMapConfig.m_dic[102].Number = 2;
        Receive(mCopy, "OnDungeonsListRes", new DungeonsListRes { ids = { 101 }, stars = { 2 } });
        Assert.Equal(0, DataManager.CheckChapterBonus(1u));
        Receive(mCopy, "OnDungeonsListRes", new DungeonsListRes { ids = { 101 }, stars = { 3 } });
        Assert.Equal(1, DataManager.CheckChapterBonus(1u));
        Assert.False(DataManager.CheckChapterBonus(1, 2));
        Assert.True(mData.GetInstRedPointByType(1) && mData.GetIntsRedPoint());
        Receive(mCopy, "OnGetChapterRewardRes", new GetChapterRewardRes { ret = 1, info = new ChapterRewards { chapterId = 1, rewards = 1 } });
        Assert.Equal(0, DataManager.CheckChapterBonus(1u));
        Assert.False(mData.GetInstRedPointByChapter(1, 1));
    }

    [Fact]
    public void SweepRunsBecomeDisplayBatchesWithGoldApartAndExpAddedPerRun()
    {
        // Run 0 has 2 and then 4 of item 10 around 50 gold; run 1 has 1 of item 10 and 3 of item
        // 7, each run worth 30 exp.
        DungeonsSweepRes res = new DungeonsSweepRes { ret = 1 };
        res.sweepList.Add(Run(Drop(2, 10, 2), Drop(3, (uint)MONEY_TYPE.MT_GOLD, 50), Drop(2, 10, 4)));
        res.sweepList.Add(Run(Drop(2, 10, 1), Drop(1, 7, 3)));
        res.exp.AddRange(new uint[] { 30, 30 });
        Receive(mCopy, "OnDungeonsSweepRes", res);
        Data_SweepManager sweep = new Data_SweepManager();
        sweep.Init();

        // Run 0 shows item 10 once, as 6 (2 + 4), with the gold counted apart. Run 1 is expected
        // as counts 7 and 3, item 10's 6 + 1 carried on, much as exp reads 30 and then 60.
        Assert.Equal(6u, sweep.GetLootItemsInfo(0).Single().count);
        DisplayItemInfo[] items = sweep.GetLootItemsInfo(1);
        Assert.Equal(new uint[] { 7, 3 }, items.Select(i => i.count));
        Assert.Equal(50, sweep.GetCoinCount);
        Assert.Equal(30, sweep.GetExp(0));
        Assert.Equal(60, sweep.GetExp(1));
    }

    [Fact]
    public void SweepBatchMergesEqualItemsOntoTheFirstInOrder()
    {
        // The two item-10 entries (2 and 4) fold into the first one, giving 6; item 7 keeps its
        // place after it.
        LootItemBatchInfo batch = new LootItemBatchInfo(new List<DropItem> { Drop(2, 10, 2), Drop(1, 7, 1), Drop(2, 10, 4) });
        batch.CombineBatchItems();
        Assert.Equal(new[] { "2:10:6", "1:7:1" }, batch.LootItemList.Select(l => l.dropType + ":" + l.dropID + ":" + l.count));
    }

    [Fact]
    public void TowerLayerFromConfigPassesChaptersBeforeTheCurrentOne()
    {
        // Current index 1 makes chapter 2 the current one: chapter 1 is passed. Its enemies are
        // "3" (indexid[1]); from it on, "3" and "4;5" split on ';' give 3, 4, 5; chapter 3's max
        // time is time[2], 90.
        TowerLayerInfo layer = new TowerLayerInfo();
        layer.InitData(1, 1);
        Assert.True(layer.GetChapter(1).IsPass);
        Assert.True(layer.GetChapter(2).CanChallenge);
        Assert.Equal(new[] { 3 }, layer.GetCurChapterEnemy());
        Assert.Equal(new[] { 3, 4, 5 }, layer.GetEnemyFromCurChapter());
        Assert.Equal(90, layer.GetChapter(3).MaxTime);
        Assert.False(layer.HavePass);
    }

    [Fact]
    public void TowerLayerPastItsLastChapterIsPassedWithNothingToFight()
    {
        TowerLayerInfo layer = new TowerLayerInfo();
        // Index 3 lies past the floor's three chapters, so the layer counts as passed, with no
        // current chapter and an empty enemy list.
        layer.InitData(1, 3);
        Assert.True(layer.HavePass);
        Assert.Null(layer.GetCurChapter());
        Assert.Empty(layer.GetCurChapterEnemy());
    }
}
