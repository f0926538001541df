/*
 * Registers AvatarRenderTexture with Lua under that name, with MonoBehaviour as its base type, and
 * gives it only a refusing New, a type getter and __eq.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes AvatarRenderTexture to Lua as "AvatarRenderTexture".
/// </summary>
public class AvatarRenderTextureWrap
{
	static Type classType = typeof(AvatarRenderTexture);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAvatarRenderTexture),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "AvatarRenderTexture", typeof(AvatarRenderTexture), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAvatarRenderTexture(IntPtr L)
	{
		// New always raises a Lua error, so scripts get instances only from other calls that push
		// them.
		LuaDLL.luaL_error(L, "AvatarRenderTexture class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Two nil or destroyed components compare equal here, since both sides fall to null under
		// Unity's ==.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
