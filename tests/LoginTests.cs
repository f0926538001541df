using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Assets.Scripts.Manager.network;
using ObveTo.JLWZ.Platform.StandIn;
using SimpleFramework;
using SimpleFramework.Manager;
using StandIn;
using UnityEngine.StandIn;
using Xunit;

/// <summary>The login from the start: the shipped start script against the game-server stand-in.</summary>
public class LoginTests : IDisposable
{
    private readonly string mDir = Path.Combine(Path.GetTempPath(), "login-" + Guid.NewGuid().ToString("N"));
    private readonly GameServer mServer = new GameServer(0);
    private readonly GmWebServer mGm;

    public LoginTests()
    {
        PlayerLoop.Reset();
        Player.UseShippedData();
        Settings.PersistentDataPath = Path.Combine(mDir, "persistent");
        Directory.CreateDirectory(mDir);
        mGm = StartTests.ServeVersions(mDir, "7000 0 1:1.0.0.1\n8000 0 2:1.0.0.1\n2000 0 url=http://127.0.0.1/notice\n");
        mServer.Start();
        LoginManager.LoginServerPort = mServer.Port;
    }

    public void Dispose()
    {
        LuaHelper.GetNetManager.OffLine();
        // The town entry check started by the login listens on the global event manager.
        LuaHelper.GetDataManager.CloseEntryCityCheck();
        // The login connection is kept for going back to login; nothing of the game's stops it.
        ((MessageDispatchLogin)typeof(LoginManager).GetField("mLogin", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(DataManager.GetLoginManager)).Stop();
        mServer.Stop();
        mGm.Dispose();
        SceneFlowTests.DropLoadingFrame();
        PlayerLoop.Reset();
        WwwHosts.Reload();
        Settings.StreamingAssetsPath = Settings.PersistentDataPath = Settings.ResourcesPath = null;
        LoginManager.LoginServerPort = 9000;
        AppConst.serverID = 0;
        Directory.Delete(mDir, true);
    }

    [Fact]
    public void TheStartSignsInChoosesTheFirstServerAndTheGatewayLandsThePlayer()
    {
        Player.BuildStartScene();
        // Frames of loop time while the sockets work in wall time.
        for (int i = 0; i < 1000 && (LuaHelper.GetDataManager == null || LuaHelper.GetDataManager.PlayerId == 0); i++)
        {
            PlayerLoop.Step(0.05f);
            Thread.Sleep(10);
        }

        Assert.Equal(1, LuaHelper.GetDataManager.PlayerId);
        Assert.Equal(LocalMpassport.LocalAccount, LuaHelper.GetDataManager.RoleName);
        Assert.Equal(1u, AppConst.serverID);
        Assert.True(LuaHelper.GetNetManager.GameDispatch.IsConnected());
        Assert.Equal("http://127.0.0.1/notice", WebGMUtil.Instance.GongGaoURL);
    }
}
