/*
 * Checks the player's data as DataManager holds it once the game facade has started. Two tests
 * connect the game dispatch over loopback to a local GameServer and pump frames until a condition
 * holds, going offline and stopping the server in finally even when an assertion fails. The others
 * check money and material counts and the shop red point. Each test starts with the loop reset and
 * the data manager cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Assets.Scripts.Framework;
using SimpleFramework;
using SimpleFramework.Manager;
using StandIn;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>The player's data: DataManager started on the managers' object, and its rules.</summary>
public class DataTests : IDisposable
{
    private readonly DataManager mData;

    public DataTests()
    {
        PlayerLoop.Reset();
        new GameObject("GameManager");
        TSingle<GameFacade>.Instance.Start();
        mData = LuaHelper.GetDataManager;
        mData.clear();
    }

    public void Dispose()
    {
        PlayerLoop.Reset();
    }

    [Fact]
    public void FriendListRequestReachesTheServerAndItsReplyLandsInTheManager()
    {
        // Port 0 is passed, and the port in use is read back from server.Port when connecting.
        GameServer server = new GameServer(0);
        server.Start();
        NetworkManager net = LuaHelper.GetNetManager;
        try
        {
            bool connected = false;
            net.GameDispatch.Init("127.0.0.1", server.Port, () => connected = true);
            net.GameDispatch.Connect();
            Assert.True(Pump(() => connected));
            DataManager.GetFriendManager.SendFriendListReq((uint)FriendManager.E_RELITAIONTYPE.FRIEND);
            // The reply for the FRIEND relation type is expected to be stored under key 0.
            Assert.True(Pump(() => DataManager.GetFriendManager.dic_Relations.ContainsKey(0)));
        }
        finally
        {
            net.OffLine();
            server.Stop();
        }
    }

    [Fact]
    public void EntryCheckLoadsTheCityOnlyOnceEveryAwaitedReplyIsIn()
    {
        GameServer server = new GameServer(0);
        server.Start();
        NetworkManager net = LuaHelper.GetNetManager;
        SceneManager scene = LuaHelper.GetSceneManager;
        List<uint> before = new List<uint>();
        // The listener records the command of each received server message until FirstEnterCity is
        // set.
        Action<CoreEvent<uint>> listener = e => { if (!scene.FirstEnterCity) before.Add(e.Data); };
        EventMgr.Instance.AddEventListener(EVENT_TYPE.ET_RECEIVESERVERDATA, listener);
        // Already in the city: the load it reports with only marks the first entry.
        BattleSystem.Mode = BattleMode.CITY;
        try
        {
            bool connected = false;
            net.GameDispatch.Init("127.0.0.1", server.Port, () => connected = true);
            net.GameDispatch.Connect();
            Assert.True(Pump(() => connected));
            mData.InitRoleData(new PlayerInfoBase { name = "hero" });
            Assert.True(Pump(() => scene.FirstEnterCity));
            Message[] awaited = { new GetEquipBagInfoRes(), new GodheadInfoRes(), new GodheadEquipInfoRes(), new GetBagInfoRes(),
                new GetPartnerTeamRes(), new GemStonesBagRes(), new FriendListRes(), new PartnerPassiveRes(), new PartnersBagRes(),
                new FashionArmorBagRes(), new MountsInfoRes(), new FateGuardBagRes(), new PlayerDumpInfoRes() };
            // Each awaited reply's command is encoded as majorCmd * 1000 + minorCmd (major 3,
            // minor 5 gives 3005); every one must have been seen before the city entry was
            // flagged.
            Assert.Empty(awaited.Select(m => m.majorCmd * 1000 + m.minorCmd).Except(before));
        }
        finally
        {
            EventMgr.Instance.RemoveEventListener(EVENT_TYPE.ET_RECEIVESERVERDATA, listener);
            // The listener, the battle mode and the connection are all undone here, so a failed
            // assertion can't leak them into other tests.
            BattleSystem.Mode = BattleMode.NONE;
            net.OffLine();
            server.Stop();
        }
    }

    // Frames while the socket thread works, until the condition holds (5 s at most).
    private static bool Pump(Func<bool> condition)
    {
        // At most 500 passes of 10 ms each; zero-length frames let queued socket work be handled
        // without advancing loop time.
        for (int i = 0; i < 500 && !condition(); i++)
        {
            PlayerLoop.Step(0f);
            Thread.Sleep(10);
        }
        // The condition is checked once more after the loop, so one that comes true on the last
        // pass still counts.
        return condition();
    }

    [Fact]
    public void MoneyChecksFollowWhatIsAddedAndSpent()
    {
        int gold = (int)MONEY_TYPE.MT_GOLD;
        // Adding 100 gold is enough for 100 but not for 101, and then adding -40 leaves 60.
        DataManager.AddMoney(gold, 100);
        Assert.True(DataManager.HasEnoughMoney(gold, 100));
        Assert.False(DataManager.HasEnoughMoney(gold, 101));
        DataManager.AddMoney(gold, -40);
        Assert.Equal(60, mData.Gold);
        // An entry asking 60 of money kind 1 is met by the 60 gold; adding a second entry after
        // '|' makes the check expected to fail.
        Assert.True(DataManager.IsMaterialEnough("3;1;60"));
        Assert.False(DataManager.IsMaterialEnough("3;1;60|3;2;1"));
    }

    [Fact]
    public void ShopRedPointStaysUntilTheShopsAreSeen()
    {
        GameObject dot = new GameObject("dot");
        // A shop flagged new turns the red point on; marking the shops as seen and recomputing
        // turns the dot off.
        mData.dic_Shops[1] = new ShopInfo { shopId = 1, isNew = true };
        mData.SetShopRedPointState();
        mData.SetRedPointShop(dot);
        Assert.True(dot.activeSelf);
        mData.SetRedPointShopState();
        mData.SetShopRedPointState();
        mData.SetRedPointShop(dot);
        Assert.False(dot.activeSelf);
    }
}
