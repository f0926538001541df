/*
 * Exercises YoumeTalkManager and MpassportManager from Lua: each test adds a component to a new
 * GameObject, registers its wrap on the shared LuaScriptMgr, then calls Run with a snippet that
 * receives the component as m. The values the snippet returns are compared with xUnit.
 */
using System;
using LuaInterface;
using ObveTo.JLWZ.Platform;
using ObveTo.JLWZ.Platform.StandIn;
using SimpleFramework.Manager;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>The voice controller and the platform manager, called from Lua through their wraps.</summary>
public class VoicePlatformTests : IDisposable
{
    private readonly LuaScriptMgr mLua = new LuaScriptMgr();

    public VoicePlatformTests()
    {
        PlayerLoop.Reset();
    }

    public void Dispose()
    {
        mLua.Destroy();
        PlayerLoop.Reset();
    }

    private object[] Run(string body, object self)
    {
        // Each call redefines the global run(m), so only the latest body runs; a body returning
        // two values yields a two-element array.
        mLua.DoChunk("function run(m) " + body + " end");
        return mLua.GetLuaFunction("run").Call(self);
    }

    [Fact]
    public void VoiceFlagsKeepWhatScriptsSet()
    {
        YoumeTalkManager talk = new GameObject("voice").AddComponent<YoumeTalkManager>();
        SimpleFramework_Manager_YoumeTalkManagerWrap.Register(mLua.L);

        object[] flags = Run("m:SetIsMike(true) m:SetIsJinyin(false) return m:GetIsMike(), m:GetIsJinyin()", talk);

        Assert.Equal(new object[] { true, false }, flags);
    }

    [Fact]
    public void LogsInThroughTheStandInIsRefusedPaymentAndLogsOut()
    {
        MpassportManager mpassport = new GameObject("GameManager").AddComponent<MpassportManager>();
        ObveTo_JLWZ_Platform_MpassportManagerWrap.Register(mLua.L);

        // HaveLogin is saved in had before Pay and Logout, so the test checks it both after login
        // and after logout.
        object[] login = Run("m:Login() local had = m.HaveLogin m:Pay(6, 'diamonds', '1', 'token', 'order') "
            + "m:Logout() return had, m.HaveLogin", mpassport);

        Assert.Equal(new object[] { true, false }, login);
        Assert.Equal(LocalMpassport.Unpaid, ((LocalMpassport)mpassport.Instance).PayAnswer);
    }
}
