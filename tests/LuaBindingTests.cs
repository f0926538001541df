/*
 * Runs Lua chunks on a LuaScriptMgr after LuaBinder.Bind registers the wrapped C# types, then
 * checks what comes back to C#. The first test covers a message built in Lua and serialized
 * through a returned closure, and the error text pcall gives for a bad argument. The second covers
 * a click handler wired through TabLuaBehaviour. Each test destroys its manager in finally so its
 * Lua state does not outlive the test.
 */
using System;
using System.IO;
using VellavanCore;
using Xunit;

/// <summary>Scripts reach the C# classes through the wraps, as the game binds them on its Lua state.</summary>
public class LuaBindingTests
{
	[Fact]
	public void ScriptFillsARowAndAMessageCallsMethodsAndCatchesBadArguments()
	{
		LuaScriptMgr mgr = new LuaScriptMgr();
		try
		{
			LuaBinder.Bind(mgr.L);
			// The chunk returns four values: a closure over mail, pcall's false and its error text
			// from calling Get with a string, and itemCount, which arrives as a double (3 * 2 =
			// 6.0).
			object[] r = mgr.DoChunk(@"
				local row = GuildLevelConfig.New()
				row.id = 3
				row.Skill = { 'slash', 'guard' }
				local mail = MailInfo.New()
				mail.title = System.IO.Path.GetFileNameWithoutExtension('Config/' .. row.Skill[2] .. '.bytes')
				mail.itemCount = row.id * 2
				local ok, err = pcall(GuildLevelConfig.Get, 'three')
				return function(stream) mail:Write(stream) end, ok, err, mail.itemCount");
			CWriteStream w = new CWriteStream();
			((LuaInterface.LuaFunction)r[0]).Call(w);
			MailInfo back = new MailInfo();
			back.Read(new CReadStream(w.ToBytes()));

			Assert.Equal("guard", back.title);
			Assert.Equal(6u, back.itemCount);
			Assert.Equal(false, r[1]);
			Assert.Contains("bad argument #1 (number expected, got string)", (string)r[2]);
			Assert.Equal(6.0, r[3]);
		}
		finally
		{
			mgr.Destroy();
		}
	}

	[Fact]
	public void ClickOnAnObjectCallsItsLuaHandlerUntilTheClicksAreCleared()
	{
		LuaScriptMgr mgr = new LuaScriptMgr();
		try
		{
			LuaBinder.Bind(mgr.L);
			UnityEngine.GameObject button = new UnityEngine.GameObject("buy");
			SimpleFramework.TabLuaBehaviour tab = new UnityEngine.GameObject("shop").AddComponent<SimpleFramework.TabLuaBehaviour>();
			((LuaInterface.LuaFunction)mgr.DoChunk(@"
				return function(tab, button)
					tab:AddClick(button, function(go, item) clicked = go.name .. ':' .. item end, 'sword')
				end")[0]).Call(tab, button);

			// Calling the listener's onClick directly acts as the click, and the handler sets the
			// global clicked.
			UIEventListener.Get(button).onClick(button);
			Assert.Equal("buy:sword", mgr.DoChunk("return clicked")[0]);

			tab.ClearClick();
			Assert.Null(UIEventListener.Get(button).onClick);
		}
		finally
		{
			mgr.Destroy();
		}
	}
}

/// <summary>Runs a chunk as the program runs its scripts: from a file, through DoFile.</summary>
static class LuaChunk
{
	public static object[] DoChunk(this LuaScriptMgr mgr, string chunk)
	{
		// A temp file is used because DoFile takes a path, and it is deleted even when the chunk
		// throws.
		string file = Path.GetTempFileName();
		File.WriteAllText(file, chunk);
		try
		{
			return mgr.DoFile(file);
		}
		finally
		{
			File.Delete(file);
		}
	}
}
