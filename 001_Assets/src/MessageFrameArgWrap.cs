/*
 * Binds MessageFrameArg to Lua as "MessageFrameArg" so scripts can fill in a message box
 * description field by field. Register lists a no-argument constructor, a type lookup and a getter
 * and setter for each of the eight fields. Each accessor fetches the instance from stack slot 1
 * and raises a Lua error naming the field when that fails. It then either pushes the field or
 * stores the value found in slot 3. Fields differ only in how the value is converted: ints are
 * cast from Lua numbers, strings are read as strings, and the two CallBack fields go through
 * GetNetObject.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MessageFrameArg to Lua as "MessageFrameArg".
/// </summary>
public class MessageFrameArgWrap
{
	/// <summary>
	/// Type returned to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(MessageFrameArg);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateMessageFrameArg),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field gets both a getter and a setter, so all eight are writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_type", get_m_type, set_m_type),
			new LuaField("m_title", get_m_title, set_m_title),
			new LuaField("m_content", get_m_content, set_m_content),
			new LuaField("m_btn_ok_text", get_m_btn_ok_text, set_m_btn_ok_text),
			new LuaField("m_btn_cancel_text", get_m_btn_cancel_text, set_m_btn_cancel_text),
			new LuaField("m_btn_count", get_m_btn_count, set_m_btn_count),
			new LuaField("m_ok", get_m_ok, set_m_ok),
			new LuaField("m_cancel", get_m_cancel, set_m_cancel),
		};

		LuaScriptMgr.RegisterLib(L, "MessageFrameArg", typeof(MessageFrameArg), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMessageFrameArg(IntPtr L)
	{
		// All fields start at their C# defaults: 0 for the three ints and null for the strings and
		// the two callbacks.
		LuaScriptMgr.CheckArgsCount(L, 0);
		MessageFrameArg obj = new MessageFrameArg();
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
	static int get_m_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		// Slot 1 gave no object. A table is reported as a name unknown to this binding, and
		// anything else is reported as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_type on a nil value");
			}
		}

		// luaL_error does not return, so this line pushes the int only for a valid instance.
		LuaScriptMgr.Push(L, obj.m_type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_title");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_title on a nil value");
			}
		}

		// The title, the content and both button labels are all pushed with the same Push call;
		// they differ only in which field is read.
		LuaScriptMgr.Push(L, obj.m_title);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_content(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_content");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_content on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_content);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_btn_ok_text(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_btn_ok_text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_btn_ok_text on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_btn_ok_text);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_btn_cancel_text(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_btn_cancel_text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_btn_cancel_text on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_btn_cancel_text);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_btn_count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_btn_count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_btn_count on a nil value");
			}
		}

		// The stored count is pushed unchanged; the getter does not clamp or check it.
		LuaScriptMgr.Push(L, obj.m_btn_count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ok(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ok");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ok on a nil value");
			}
		}

		// Delegates go through PushObject instead of Push, so the CallBack object itself is given
		// to Lua.
		LuaScriptMgr.PushObject(L, obj.m_ok);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_cancel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_cancel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_cancel on a nil value");
			}
		}

		// The cancel callback is pushed the same way as m_ok.
		LuaScriptMgr.PushObject(L, obj.m_cancel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_type on a nil value");
			}
		}

		// Numeric input is truncated by the int cast, so setting m_type to 2.9 stores 2.
		obj.m_type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_title");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_title on a nil value");
			}
		}

		// The title is taken from slot 3 as a string; slot 2 is not read.
		obj.m_title = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_content(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_content");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_content on a nil value");
			}
		}

		// The content is replaced with the string from slot 3.
		obj.m_content = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_btn_ok_text(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_btn_ok_text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_btn_ok_text on a nil value");
			}
		}

		// Sets the label of the OK button from the string in slot 3.
		obj.m_btn_ok_text = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_btn_cancel_text(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_btn_cancel_text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_btn_cancel_text on a nil value");
			}
		}

		// Sets the label of the cancel button from the string in slot 3.
		obj.m_btn_cancel_text = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_btn_count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_btn_count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_btn_count on a nil value");
			}
		}

		// The button count truncates like m_type, so 1.5 stores 1.
		obj.m_btn_count = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ok(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ok");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ok on a nil value");
			}
		}

		// The value in slot 3 is cast to CallBack. A null result stores null and leaves the OK
		// button with no callback.
		obj.m_ok = (CallBack)LuaScriptMgr.GetNetObject(L, 3, typeof(CallBack));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_cancel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageFrameArg obj = (MessageFrameArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_cancel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_cancel on a nil value");
			}
		}

		// The cancel callback is set exactly like m_ok, from slot 3.
		obj.m_cancel = (CallBack)LuaScriptMgr.GetNetObject(L, 3, typeof(CallBack));
		return 0;
	}
}
