/*
 * Exposes MulGateConfig to Lua by registering a "MulGateConfig" library whose methods and field
 * accessors forward to the C# class. Register must run against a Lua state before scripts use the
 * library. After that, Lua calls each static callback with the state pointer; the arguments sit on
 * the Lua stack, and the int returned is the number of values pushed back. Instance accessors take
 * the object from stack slot 1, while m_dic and dic are static and never read it. The dic field is
 * read-only from Lua because its setter slot is null.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
public class MulGateConfigWrap
{
	public static void Register(IntPtr L)
	{
		// Each name here is the key Lua code calls, paired with the callback below that services
		// it.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateMulGateConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("Sequnce", get_Sequnce, set_Sequnce),
			new LuaField("FrameId", get_FrameId, set_FrameId),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// System.Object is registered as the base type of the library.
		LuaScriptMgr.RegisterLib(L, "MulGateConfig", typeof(MulGateConfig), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMulGateConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		// lua_gettop gives the argument count; only a call with no arguments builds an object, and
		// any other count raises a Lua error.
		if (count == 0)
		{
			MulGateConfig obj = new MulGateConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: MulGateConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulGateConfig obj = (MulGateConfig)o;

		// Slot 1 is the receiver. When it does not resolve to a MulGateConfig, the error text
		// tells a Lua table (a member this wrapper does not know) apart from any other value such
		// as nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// luaL_error raises a Lua error and does not return, so this push is reached only with a
		// non-null object.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulGateConfig obj = (MulGateConfig)o;

		// Same receiver check as get_Id; only the member name in the messages differs.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Sequnce(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulGateConfig obj = (MulGateConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Sequnce");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Sequnce on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Sequnce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FrameId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulGateConfig obj = (MulGateConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FrameId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so the receiver in slot 1 is not read and the same dictionary is pushed
		// for any caller.
		LuaScriptMgr.PushObject(L, MulGateConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, MulGateConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulGateConfig obj = (MulGateConfig)o;

		// Setters use the same receiver check as the getters before writing.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// The new value sits at slot 3, after the receiver and the key. The Lua number is cast to
		// int, which truncates toward zero: 2.9 stores 2, and -2.9 stores -2.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulGateConfig obj = (MulGateConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Sequnce(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulGateConfig obj = (MulGateConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Sequnce");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Sequnce on a nil value");
			}
		}

		obj.Sequnce = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FrameId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulGateConfig obj = (MulGateConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameId on a nil value");
			}
		}

		obj.FrameId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_dic(IntPtr L)
	{
		// This replaces the static dictionary shared by every MulGateConfig; slot 3 must convert
		// to Dictionary<int, MulGateConfig>.
		MulGateConfig.m_dic = (Dictionary<int, MulGateConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, MulGateConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dic_Serialize(IntPtr L)
	{
		// Exactly two stack values are required: the receiver and one string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MulGateConfig obj = (MulGateConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MulGateConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Get is static, so slot 1 holds the key, not a receiver; a number such as 7.6 is
		// truncated to 7 before the lookup, and the result is pushed as returned.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		MulGateConfig o = MulGateConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectStr(IntPtr L)
	{
		// Takes the receiver plus a string list and pushes nothing back, hence the return of 0.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MulGateConfig obj = (MulGateConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MulGateConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		// Three stack values are required: the receiver, a BinaryWriter and a string list, both
		// already C# objects held by Lua.
		LuaScriptMgr.CheckArgsCount(L, 3);
		MulGateConfig obj = (MulGateConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MulGateConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// The type that GetClassType hands back to Lua.
	/// </summary>
	static System.Type classType = typeof(MulGateConfig);
}
