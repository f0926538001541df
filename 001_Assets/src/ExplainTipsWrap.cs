/*
 * Binds ExplainTips to a Lua state under the name ExplainTips, using the same stack convention as
 * the other wrappers. Field getters read the object from slot 1, setters read the value from slot
 * 3, and each callback returns how many values it pushed. Besides the id, title and content fields
 * and the static m_dic and dic, it forwards three instance methods, dic_Serialize, CollectStr and
 * Write. These take their receiver from slot 1 and their arguments from the slots after it. The
 * static Get takes its id from slot 1.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ExplainTips to Lua as "ExplainTips".
/// </summary>
public class ExplainTipsWrap
{
	/// <summary>
	/// Stored Type returned by GetClassType.
	/// </summary>
	static Type classType = typeof(ExplainTips);

	public static void Register(IntPtr L)
	{
		// dic_Serialize, CollectStr and Write need a receiver in slot 1, so Lua calls them with a
		// colon. Get, New and GetClassType do not take a receiver.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateExplainTips),
			new LuaMethod("GetClassType", GetClassType),
		};

		// dic has a null setter, so Lua can read it but this binding gives no way to assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("title", get_title, set_title),
			new LuaField("content", get_content, set_content),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "ExplainTips", typeof(ExplainTips), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateExplainTips(IntPtr L)
	{
		// No arguments are accepted. The fresh ExplainTips is pushed as the only result.
		LuaScriptMgr.CheckArgsCount(L, 0);
		ExplainTips obj = new ExplainTips();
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
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExplainTips obj = (ExplainTips)o;

		// A missing receiver ends in a Lua error. The message is "unknown member name" when slot 1
		// is a table and the nil-index message otherwise.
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

		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExplainTips obj = (ExplainTips)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name title");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
			}
		}

		// title is pushed as a string.
		LuaScriptMgr.Push(L, obj.title);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_content(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExplainTips obj = (ExplainTips)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name content");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index content on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.content);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Static getter: slot 1 is not consulted.
		LuaScriptMgr.PushObject(L, ExplainTips.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, ExplainTips.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExplainTips obj = (ExplainTips)o;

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

		// The value from slot 3 is cast to int, truncating toward zero: 9.5 stores 9.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExplainTips obj = (ExplainTips)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name title");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
			}
		}

		// Strings from slot 3 are stored unchanged.
		obj.title = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_content(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExplainTips obj = (ExplainTips)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name content");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index content on a nil value");
			}
		}

		obj.content = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Swaps the shared static dictionary without checking slot 1. A value of another type
		// makes the cast throw.
		ExplainTips.m_dic = (System.Collections.Generic.Dictionary<int, ExplainTips>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ExplainTips>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Two slots: the receiver, then a string that becomes the argument. The Dictionary<object,
		// object> that dic_Serialize returns goes back as one object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ExplainTips obj = (ExplainTips)LuaScriptMgr.GetNetObjectSelf(L, 1, "ExplainTips");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is truncated to int before lookup, so 3.8 looks up 3. The lookup result is pushed
		// as is.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		ExplainTips o = ExplainTips.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Two slots: the receiver and a List<string>. The method's result, if any, is not pushed,
		// so Lua gets no values back.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ExplainTips obj = (ExplainTips)LuaScriptMgr.GetNetObjectSelf(L, 1, "ExplainTips");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three slots: the receiver, a BinaryWriter and a List<string>, passed to Write in that
		// order. Nothing is pushed, so the call returns 0 to Lua.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ExplainTips obj = (ExplainTips)LuaScriptMgr.GetNetObjectSelf(L, 1, "ExplainTips");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
