/*
 * Binds UILanguageScript into Lua. Unlike the UI wrappers here, New builds a fresh instance,
 * Instance is a read-only field with no setter, and GetKey forwards to the C# lookup. No __eq is
 * registered.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UILanguageScript to Lua as "UILanguageScript".
/// </summary>
public class UILanguageScriptWrap
{
	static Type classType = typeof(UILanguageScript);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateUILanguageScript),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "UILanguageScript", typeof(UILanguageScript), regs, fields, typeof(TSingle<UILanguageScript>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUILanguageScript(IntPtr L)
	{
		// New takes no arguments; CheckArgsCount rejects any other count.
		LuaScriptMgr.CheckArgsCount(L, 0);
		UILanguageScript obj = new UILanguageScript();
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, UILanguageScript.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is self and slot 2 the key. GetKey gives an empty string when the key or the
		// UILanguage table is missing, so Lua receives a string either way.
		UILanguageScript obj = (UILanguageScript)LuaScriptMgr.GetNetObjectSelf(L, 1, "UILanguageScript");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.GetKey(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
