/*
 * Runs the start scene end to end and checks what it leaves behind. Each test copies the shipped
 * StreamingAssets into its own temp folder and points persistent data there. It then serves a
 * versions file over a local web server, builds the start scene and steps the player loop until a
 * condition holds. The asserts read UpgradeConfig, the persistent version file, the Lua state and
 * the message box. Dispose drops the loading frame's listeners, resets the loop, stops the server,
 * reloads the host mappings and clears the paths before it deletes the folder.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Assets.Scripts.Upgrade;
using LuaInterface;
using SimpleFramework;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>The start (GlobalGenerator to GameFacade) run by the start program's scene against the GM web stand-in.</summary>
public class StartTests : IDisposable
{
    private readonly string mDir = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
    private GmWebServer mGm;
    private GameObject mStart;

    public StartTests()
    {
        PlayerLoop.Reset();
        Player.UseShippedData();
        // Working on a copy leaves the shipped files untouched when a test deletes or rewrites
        // one, as the missing-version test does.
        string data = Path.Combine(mDir, "StreamingAssets");
        foreach (string file in Directory.GetFiles(Settings.StreamingAssetsPath, "*", SearchOption.AllDirectories))
        {
            string copy = data + file.Substring(Settings.StreamingAssetsPath.Length);
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(file, copy);
        }
        Settings.StreamingAssetsPath = data;
        Settings.PersistentDataPath = Path.Combine(mDir, "persistent");
        UpgradeConfig.IsNeedUpdateVersion = false;
    }

    public void Dispose()
    {
        SceneFlowTests.DropLoadingFrame();
        PlayerLoop.Reset();
        mGm.Dispose();
        WwwHosts.Reload();
        Settings.StreamingAssetsPath = Settings.PersistentDataPath = Settings.ResourcesPath = null;
        Directory.Delete(mDir, true);
    }

    /// <summary>Serves the versions file lines, builds the start scene and runs it until the condition holds.</summary>
    private void Boot(string versions, Func<bool> until)
    {
        mGm = ServeVersions(mDir, versions);
        mStart = Player.BuildStartScene();
        // Waits up to 30 s of loop time in 0.1 s frames.
        Assert.True(PlayerLoop.RunUntil(until, 30f, 0.1f), "the start did not get there");
        PlayerLoop.Step(0.1f);
    }

    /// <summary>The GM web stand-in on a free port, serving these versions lines, with the GM host pointed at it.</summary>
    internal static GmWebServer ServeVersions(string dir, string versions)
    {
        string file = Path.Combine(dir, "versions.txt");
        File.WriteAllText(file, versions);
        // Port 0 lets the system pick a free port, and the listener is stopped again so the web
        // server can bind to that port.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        GmWebServer gm = new GmWebServer(file, port);
        WwwHosts.Map("203.0.113.10", "127.0.0.1:" + port);
        return gm;
    }

    private string Message
    {
        // Empty while no message box exists, so a test can wait until the message is not empty.
        get { return AlterCtrl.Instance == null ? string.Empty : AlterCtrl.Instance.Message; }
    }

    [Fact]
    public void BootsToGameFacadeWithTheServedVersions()
    {
        Boot("7000 0 1:1.0.0.1\n8000 0 2:1.0.0.1\n", () => LuaHelper.GetGameManager != null);

        Assert.Equal("1.0.0.1", UpgradeConfig.GMAndroidAuditeVersion);
        Assert.True(UpgradeConfig.IsAndroidAuditeVersion);
        Assert.Equal("1.0.0.1", UpgradeConfig.GMUpdateAuditeVersion);
        Assert.False(UpgradeConfig.IsNeedUpdateVersion);
        Assert.Equal("1.0.0.1", UpgradeConfig.PackageVersion);
        // GameStarted is a global that the started scripts set, so reading it shows the Lua side
        // ran.
        Assert.Equal(true, LuaScriptMgr.Instance.DoChunk("return GameStarted")[0]);
        Assert.StartsWith("version=1.0.0.1", File.ReadAllText(Path.Combine(Settings.PersistentDataPath, "version.txt")));
        // GlobalGenerator is gone from the start object once the start completes, but it stays
        // when an update is forced.
        Assert.Null(mStart.GetComponent<GlobalGenerator>());
        Assert.Equal(string.Empty, Message);
    }

    [Fact]
    public void AnAuditReplyWithAnErrorCodeLeavesNoAuditVersion()
    {
        // With 3 as the second field instead of 0, the 7000 line yields no audit version.
        Boot("7000 3 1:1.0.0.1\n", () => LuaHelper.GetGameManager != null);

        Assert.Equal(string.Empty, UpgradeConfig.GMAndroidAuditeVersion);
        Assert.False(UpgradeConfig.IsAndroidAuditeVersion);
    }

    [Fact]
    public void ANewerPersistentVersionOfTheSameBuildIsKept()
    {
        string persistent = Path.Combine(Settings.PersistentDataPath, "version.txt");
        Directory.CreateDirectory(Settings.PersistentDataPath);
        File.WriteAllText(persistent, "version=1.0.0.3\nlanguage=EN\nbuild=1\n");
        File.WriteAllText(Path.Combine(Settings.PersistentDataPath, "downloaded.txt"), "kept");

        // An empty versions file, so no audit or update version is served.
        Boot("", () => LuaHelper.GetGameManager != null);

        Assert.Equal("1.0.0.3", UpgradeConfig.PackageVersion);
        Assert.Equal("1.0.0.1", UpgradeConfig.PackageInitVersion);
        Assert.True(File.Exists(Path.Combine(Settings.PersistentDataPath, "downloaded.txt")));
        // The extracted Lua scripts are present in persistent data.
        Assert.True(File.Exists(Path.Combine(Settings.PersistentDataPath, "lua/main.lua")));
    }

    [Fact]
    public void AMissingVersionFileStopsTheStartWithAMessage()
    {
        // Deletes the copied version file; the shipped one stays in place.
        File.Delete(Path.Combine(Settings.StreamingAssetsPath, "version.txt"));

        // Waits on the message rather than the game manager, which never appears in this case.
        Boot("", () => Message != string.Empty);

        Assert.Equal(UILanguageScript.Instance.GetKey("globalgen_tips3"), Message);
        Assert.Null(LuaHelper.GetGameManager);
    }

    [Fact]
    public void AnUpdateVersionAboveThePackageForcesTheUpdate()
    {
        Boot("8000 0 2:1.0.0.2\n", () => Message != string.Empty);

        Assert.True(UpgradeConfig.IsNeedUpdateVersion);
        Assert.Equal(UILanguageScript.Instance.GetKey("globalgen_forceupdate"), Message);
        Assert.NotNull(LuaHelper.GetGameManager);
        Assert.NotNull(mStart.GetComponent<GlobalGenerator>());
    }
}
