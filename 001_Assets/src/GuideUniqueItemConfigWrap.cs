/*
 * Exposes GuideUniqueItemConfig to Lua through the LuaInterface binding. Register gives
 * LuaScriptMgr a table of callable methods and a table of field getter and setter pairs under the
 * Lua name GuideUniqueItemConfig. Each callback follows the Lua C-function contract: it reads its
 * arguments from the Lua stack at L, pushes any results, and returns how many values it pushed.
 * Instance field accessors take the target object from stack slot 1, and setters take the new
 * value from slot 3. The m_dic and dic accessors work on static members and ignore the stack.
 * Method wrappers check the argument count, convert each argument to its .NET type, and forward
 * the call to the same-named member of GuideUniqueItemConfig.
 */
using System;
using LuaInterface;

public class GuideUniqueItemConfigWrap
{
	public GuideUniqueItemConfigWrap() { }

	/// <summary>
	/// Cached Type object that GetClassType returns to Lua, so typeof is evaluated once rather than
	/// on every call.
	/// </summary>
	static Type classType = typeof(GuideUniqueItemConfig);

	/// <summary>
	/// The strings given to LuaMethod and LuaField are the exact keys Lua code uses, so renaming
	/// one here changes the script-facing API without touching the C# class.
	/// </summary>
	public static void Register(IntPtr L)
	{

		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGuideUniqueItemConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter; dic gets null as its setter, so Lua can read it
		// but has no handler to assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("rewardid_100", get_rewardid_100, set_rewardid_100),
			new LuaField("rewardid_200", get_rewardid_200, set_rewardid_200),
			new LuaField("rewardid_300", get_rewardid_300, set_rewardid_300),
			new LuaField("rewardid_400", get_rewardid_400, set_rewardid_400),
			new LuaField("rewardid_0", get_rewardid_0, set_rewardid_0),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// The final typeof(object) argument is the base type registered for the class.
		LuaScriptMgr.RegisterLib(L, "GuideUniqueItemConfig", typeof(GuideUniqueItemConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// Backs GuideUniqueItemConfig.New. With zero arguments it creates one instance, pushes it and
	/// reports one result; any argument at all is rejected with a Lua error. MonoPInvokeCallback
	/// marks the static method so it can be handed to native Lua code under ahead-of-time
	/// compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGuideUniqueItemConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GuideUniqueItemConfig obj = new GuideUniqueItemConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error rather than returning normally, so the return 0 below
			// only satisfies the compiler.
			LuaDLL.luaL_error(L, "invalid arguments to method: GuideUniqueItemConfig.New");
		}

		return 0;
	}

	/// <summary>
	/// Lua 类型 GuideUniqueItemConfig 的类型对象
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type itself, not an instance, as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Slot 1 holds the object being indexed; when that yields null, the check below raises a
		// Lua error before obj is dereferenced.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)o;

		if (obj == null)
		{
			// The message depends on what sits in slot 1: a table gets "unknown member name", and
			// anything else gets the nil-index message, matching Lua's usual wording.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// Pushes the int id as one Lua value and reports one result.
		LuaScriptMgr.Push(L, obj.id);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardid_100(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardid_100");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardid_100 on a nil value");
			}
		}

		// The rewardid fields are int arrays, the setters fill them with GetArrayNumber<int>, so
		// they go out through PushArray rather than Push. The rewardid_200, 300, 400 and 0 getters
		// repeat this with only the field changed.
		LuaScriptMgr.PushArray(L, obj.rewardid_100);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardid_200(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardid_200");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardid_200 on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.rewardid_200);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardid_300(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardid_300");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardid_300 on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.rewardid_300);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardid_400(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardid_400");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardid_400 on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.rewardid_400);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardid_0(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardid_0");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardid_0 on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.rewardid_0);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so nothing is read from the stack and the one shared dictionary is
		// pushed whatever object Lua indexed.
		LuaScriptMgr.PushObject(L, GuideUniqueItemConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is likewise static, and because it is registered with a null setter it stays
		// read-only from Lua.
		LuaScriptMgr.PushObject(L, GuideUniqueItemConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// The assigned value arrives in slot 3 of the (object, key, value) assignment layout. The
		// (int) cast truncates a fraction toward zero, so 7.9 becomes 7 and -7.9 becomes -7.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardid_100(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardid_100");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardid_100 on a nil value");
			}
		}

		// The int array built from slot 3 replaces the field reference as a whole, so no elements
		// of the previous array are kept.
		obj.rewardid_100 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardid_200(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardid_200");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardid_200 on a nil value");
			}
		}

		obj.rewardid_200 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardid_300(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardid_300");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardid_300 on a nil value");
			}
		}

		obj.rewardid_300 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardid_400(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardid_400");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardid_400 on a nil value");
			}
		}

		obj.rewardid_400 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardid_0(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardid_0");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardid_0 on a nil value");
			}
		}

		obj.rewardid_0 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// This assignment swaps the static dictionary shared by every GuideUniqueItemConfig, so no
		// instance is looked up and slot 1 is never read.
		GuideUniqueItemConfig.m_dic = (System.Collections.Generic.Dictionary<int, GuideUniqueItemConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GuideUniqueItemConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Expects two stack values in method-call form: the instance in slot 1 and a string in
		// slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideUniqueItemConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The Dictionary<object, object> result is pushed as a .NET object, giving one return
		// value.
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Get is a static lookup: slot 1 holds the key, not an instance. The key is truncated to
		// int before GuideUniqueItemConfig.Get runs, and its result is pushed as returned.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GuideUniqueItemConfig o = GuideUniqueItemConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideUniqueItemConfig");
		// The list argument is converted to a .NET List<string> and passed to CollectStr. The
		// wrapper pushes nothing and reports zero results.
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Takes three stack values, the instance, a BinaryWriter in slot 2 and a List<string> in
		// slot 3, and forwards the last two to Write in that order; no result is returned.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuideUniqueItemConfig obj = (GuideUniqueItemConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideUniqueItemConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
