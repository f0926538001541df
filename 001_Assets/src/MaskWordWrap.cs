/*
 * Binds MaskWord to Lua: Register hands LuaScriptMgr.RegisterLib a table of callable functions and
 * a table of field accessors under the global name "MaskWord", with object as the base type. Every
 * callback follows the Lua C-function convention: it reads its arguments from the Lua stack behind
 * L and returns how many results it pushed. Instance accessors take the object from stack slot 1
 * and raise a Lua error when none is found. m_list and list read and write static members, so they
 * ignore slot 1 and are shared by all instances. Methods check the exact argument count, with the
 * instance counted as the first argument.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MaskWord to Lua as "MaskWord".
/// </summary>
public class MaskWordWrap
{
	/// <summary>
	/// Cached Type pushed by GetClassType, so Lua can get the reflected type without needing a
	/// MaskWord instance.
	/// </summary>
	static Type classType = typeof(MaskWord);

	public static void Register(IntPtr L)
	{
		// Names on the left are what Lua scripts call: "New" maps to the constructor callback and
		// "GetClassType" to the type lookup.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateMaskWord),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter; list has a null setter, so Lua can read it but
		// cannot assign it through this binding.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("mvalue", get_mvalue, set_mvalue),
			new LuaField("m_list", get_m_list, set_m_list),
			new LuaField("list", get_list, null),
		};

		LuaScriptMgr.RegisterLib(L, "MaskWord", typeof(MaskWord), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMaskWord(IntPtr L)
	{
		// The constructor takes no arguments, and the count is checked before anything is created.
		LuaScriptMgr.CheckArgsCount(L, 0);
		MaskWord obj = new MaskWord();
		LuaScriptMgr.PushObject(L, obj);
		// One result, the new object, is left on the stack for the caller.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MaskWord obj = (MaskWord)o;

		// A null here means nothing usable was found at slot 1: a Lua table gets the
		// unknown-member message and any other value gets the nil-index message.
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

		// luaL_error raises a Lua error and does not return, so this line runs only when obj is
		// non-null.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mvalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MaskWord obj = (MaskWord)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mvalue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mvalue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mvalue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_list(IntPtr L)
	{
		// m_list is static, so slot 1 is not read and the same list comes back whichever instance
		// the access goes through.
		LuaScriptMgr.PushObject(L, MaskWord.m_list);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_list(IntPtr L)
	{
		// list is static too, so slot 1 is not read; with no setter registered, this getter is the
		// only way Lua reaches it.
		LuaScriptMgr.PushObject(L, MaskWord.list);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MaskWord obj = (MaskWord)o;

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

		// The new value sits in slot 3 and slot 2 is not read. The cast truncates toward zero, so
		// 3.7 stores 3 and -3.7 stores -3.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mvalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MaskWord obj = (MaskWord)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mvalue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mvalue on a nil value");
			}
		}

		// Unlike id, no numeric conversion is done; the value in slot 3 is read as a string.
		obj.mvalue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_list(IntPtr L)
	{
		// Assigning replaces the static list for every MaskWord, not only for the instance the
		// assignment went through, and slot 1 is never checked.
		MaskWord.m_list = (System.Collections.Generic.List<MaskWord>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<MaskWord>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Two arguments are expected: the instance, as passed by a colon call, and one string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MaskWord obj = (MaskWord)LuaScriptMgr.GetNetObjectSelf(L, 1, "MaskWord");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The dictionary returned for the string argument is pushed back as the single return
		// value.
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MaskWord obj = (MaskWord)LuaScriptMgr.GetNetObjectSelf(L, 1, "MaskWord");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		// Nothing is pushed, so the Lua call yields no values.
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three arguments are expected, in this order: the instance, a BinaryWriter and a string
		// list.
		LuaScriptMgr.CheckArgsCount(L, 3);
		MaskWord obj = (MaskWord)LuaScriptMgr.GetNetObjectSelf(L, 1, "MaskWord");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
