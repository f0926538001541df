using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.SystemLanguage to Lua as "UnityEngine.SystemLanguage".
/// </summary>
public class SystemLanguageWrap
{
	static Type classType = typeof(UnityEngine.SystemLanguage);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IntToEnum", IntToEnum),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Chinese", get_Chinese, null),
			new LuaField("English", get_English, null),
			new LuaField("French", get_French, null),
			new LuaField("German", get_German, null),
			new LuaField("Japanese", get_Japanese, null),
			new LuaField("Korean", get_Korean, null),
			new LuaField("Russian", get_Russian, null),
			new LuaField("Spanish", get_Spanish, null),
			new LuaField("Thai", get_Thai, null),
			new LuaField("Vietnamese", get_Vietnamese, null),
			new LuaField("ChineseSimplified", get_ChineseSimplified, null),
			new LuaField("ChineseTraditional", get_ChineseTraditional, null),
			new LuaField("Unknown", get_Unknown, null),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.SystemLanguage", typeof(UnityEngine.SystemLanguage), regs, fields, typeof(System.Enum));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Chinese(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.Chinese);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_English(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.English);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_French(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.French);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_German(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.German);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Japanese(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.Japanese);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Korean(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.Korean);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Russian(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.Russian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Spanish(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.Spanish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Thai(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.Thai);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Vietnamese(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.Vietnamese);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChineseSimplified(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.ChineseSimplified);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChineseTraditional(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.ChineseTraditional);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Unknown(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.SystemLanguage.Unknown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.SystemLanguage o = (UnityEngine.SystemLanguage)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
