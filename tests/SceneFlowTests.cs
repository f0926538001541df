/*
 * Boots the game from the start scene and then drives a scene change through SceneManager. A
 * second test checks how the Lua bindings treat a number argument and a destroyed object. Each
 * test gets a fresh temp folder as persistent data on top of the shipped data. Dispose undoes the
 * static state the tests touch (loading listeners, player loop, host mappings, settings paths,
 * config tables, battle mode, scene and city state) and deletes the folder, because those statics
 * outlive a test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Upgrade;
using LuaInterface;
using SimpleFramework;
using SimpleFramework.Manager;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>Scene changes after the real start, and the Lua stand-in's checks as the wraps meet them.</summary>
public class SceneFlowTests : IDisposable
{
    /// <summary>
    /// A new GUID per test instance, so no test reuses a folder left by another.
    /// </summary>
    private readonly string mDir = Path.Combine(Path.GetTempPath(), "scene-" + Guid.NewGuid().ToString("N"));
    private GmWebServer mGm;

    public SceneFlowTests()
    {
        PlayerLoop.Reset();
        Player.UseShippedData();
        Directory.CreateDirectory(mDir);
        Settings.PersistentDataPath = Path.Combine(mDir, "persistent");
        UpgradeConfig.IsNeedUpdateVersion = false;
    }

    /// <summary>
    /// The loading frame lives as long as the game and keeps its loading listeners; a test that ran
    /// the start takes them off, so the next test's start does not call a frame the loop reset.
    /// </summary>
    internal static void DropLoadingFrame()
    {
        LoadFrame frame = LoadFrame.Instance;
        // ReferenceEquals tests the reference itself rather than any overloaded equality, so
        // listeners are removed whenever a frame object is still referenced.
        if (!ReferenceEquals(frame, null))
        {
            // A delegate built on the same target and method compares equal to the one the frame
            // registered, so a freshly built one can be passed for removal.
            EventMgr.Instance.RemoveEventListener<float>(EVENT_TYPE.ET_GAMELOADING,
                (Action<CoreEvent<float>>)Delegate.CreateDelegate(typeof(Action<CoreEvent<float>>), frame, "onLoading"));
            EventMgr.Instance.RemoveEventListener(EVENT_TYPE.ET_GAMELOADING_TIP,
                (Action<CoreEvent<string>>)Delegate.CreateDelegate(typeof(Action<CoreEvent<string>>), frame, "onLoadingTip"));
        }
    }

    public void Dispose()
    {
        DropLoadingFrame();
        PlayerLoop.Reset();
        if (mGm != null)
        {
            mGm.Dispose();
        }
        WwwHosts.Reload();
        // Nulling the paths makes the next test set its own rather than inherit this folder.
        Settings.StreamingAssetsPath = Settings.PersistentDataPath = Settings.ResourcesPath = null;
        GamedefineConfig.m_dic = null;
        MapConfig.m_dic = null;
        FrameConfig.m_dic = null;
        BattleSystem.Mode = BattleMode.NONE;
        // -1 is the id reported before any scene was entered, as the leave event in the city test
        // shows.
        SceneManager.mCurSceneId = -1;
        MainCityManager.State = CityState.CityState_None;
        Directory.Delete(mDir, true);
    }

    [Fact]
    public void TheCityLoadsFromTheStartThroughTheLoadingFrame()
    {
        mGm = StartTests.ServeVersions(mDir, "7000 0 1:1.0.0.1\n8000 0 2:1.0.0.1\n");
        Player.BuildStartScene();
        // Waits up to 30 s of loop time in 0.1 s frames, until the scene manager exists and the UI
        // manager has finished loading its components.
        Assert.True(PlayerLoop.RunUntil(() => LuaHelper.GetSceneManager != null && LuaHelper.GetUIManager.ComponentFinish, 30f, 0.1f),
            "the start did not get there");
        List<string> seen = new List<string>();
        SceneManager scenes = LuaHelper.GetSceneManager;
        // The handlers are set after the start, so only the scene change is recorded.
        scenes.onLeaveScene = (id, mode, args) => seen.Add("leave " + id + " " + mode);
        scenes.onEnterScene = (id, mode, args) => seen.Add("enter " + id + " " + mode);

        scenes.LoadScene(1001, true);

        Assert.True(PlayerLoop.RunUntil(() => seen.Count == 2, 10f, 0.1f), string.Join(", ", seen));
        // Two more seconds give any error raised after the enter event time to show up in
        // LastError.
        PlayerLoop.Run(2f, 0.1f);
        Assert.Null(PlayerLoop.LastError);
        Assert.Equal(new[] { "leave -1 NONE", "enter 1001 CITY" }, seen);
        // The loading frame's camera is off once the city has been entered.
        Assert.False(LoadFrame.Instance.CameraGO.activeSelf);
        Assert.Equal(CityState.CityState_CityUpdate, MainCityManager.State);
    }

    [Fact]
    public void ANumberIsNoEnumArgumentAndADestroyedObjectIsNil()
    {
        FrameConfig.m_dic = new Dictionary<int, FrameConfig>();
        UIManager ui = new GameObject("UIRoot").AddComponent<UIManager>();
        GameObject gone = new GameObject("gone");
        LuaScriptMgr lua = new LuaScriptMgr();
        try
        {
            LuaBinder.Bind(lua.L);
            // The first function keeps go in a global and calls OpenFrame with 5 under pcall; the
            // second compares the now destroyed object with nil and calls SetActive on the kept
            // reference.
            object[] checks = lua.DoChunk("return function(ui, go) kept = go return pcall(ui.OpenFrame, ui, 5) end, " +
                "function(go) return go == nil, pcall(kept.SetActive, kept, true) end");
            // Only pcall's status is checked: the OpenFrame call with 5 completed without error.
            Assert.Equal(true, ((LuaFunction)checks[0]).Call(ui, gone)[0]);
            UnityEngine.Object.DestroyImmediate(gone);

            // After DestroyImmediate, go == nil is true, while SetActive on the kept reference
            // fails with an error that mentions destroyed.
            object[] r = ((LuaFunction)checks[1]).Call(gone);
            Assert.Equal(true, r[0]);
            Assert.Equal(false, r[1]);
            Assert.Contains("destroyed", (string)r[2]);
        }
        finally
        {
            lua.Destroy();
        }
    }
}
