/*
 * Binds MailInfo for Lua. Register lists Read, Write, a constructor and GetClassType, plus eight
 * fields with a getter and a setter each. Every getter and setter takes the MailInfo from stack
 * slot 1 and raises a Lua error naming the field when that slot has no object. Getters push the
 * field; setters store the value found in slot 3. Five fields take Lua numbers cast to uint and
 * three take strings. Read and Write hand a stream from slot 2 to MailInfo's own methods.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MailInfo to Lua as "MailInfo".
/// </summary>
public class MailInfoWrap
{
	static Type classType = typeof(MailInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateMailInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs the Lua-visible name with its getter and setter. Renaming a field
		// therefore means changing this string and the error texts inside both of its callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mailId", get_mailId, set_mailId),
			new LuaField("itemType", get_itemType, set_itemType),
			new LuaField("itemId", get_itemId, set_itemId),
			new LuaField("itemCount", get_itemCount, set_itemCount),
			new LuaField("leftTime", get_leftTime, set_leftTime),
			new LuaField("title", get_title, set_title),
			new LuaField("content", get_content, set_content),
			new LuaField("sendName", get_sendName, set_sendName),
		};

		LuaScriptMgr.RegisterLib(L, "MailInfo", typeof(MailInfo), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMailInfo(IntPtr L)
	{
		// New allows no arguments. The new MailInfo goes to Lua through PushObject, and the
		// callback reports one result.
		LuaScriptMgr.CheckArgsCount(L, 0);
		MailInfo obj = new MailInfo();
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
	static int get_mailId(IntPtr L)
	{
		// Slot 1 is the MailInfo the field is read from. A value of another .NET class there
		// throws InvalidCastException at the cast.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The two messages separate a Lua table with no object behind it from nil or any other
			// value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mailId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mailId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mailId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.itemType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemId on a nil value");
			}
		}

		// itemId is pushed as the field holds it, and the other getters follow the same
		// null-check-then-push pattern.
		LuaScriptMgr.Push(L, obj.itemId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.itemCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.leftTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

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

		LuaScriptMgr.Push(L, obj.title);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_content(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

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

		// content, like title and sendName, is a string field pushed through the same Push call
		// the numeric getters use.
		LuaScriptMgr.Push(L, obj.content);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sendName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sendName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sendName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sendName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mailId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mailId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mailId on a nil value");
			}
		}

		// Slot 3 holds the assigned value. The number is truncated to uint, so 1001.7 stores
		// mailId 1001.
		obj.mailId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemType on a nil value");
			}
		}

		// itemType is stored as a uint like the other numeric fields, so 2.0 from Lua stores 2.
		obj.itemType = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemId on a nil value");
			}
		}

		// itemId goes through the same GetNumber and uint cast, so 40.2 stores 40.
		obj.itemId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemCount on a nil value");
			}
		}

		// A count such as 5.9 becomes 5 through the uint cast.
		obj.itemCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftTime on a nil value");
			}
		}

		// leftTime is truncated the same way, so 59.99 stores 59.
		obj.leftTime = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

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

		// String fields use GetString on slot 3 instead of GetNumber, with no cast.
		obj.title = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_content(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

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

		// content takes the slot 3 string the same way title does.
		obj.content = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sendName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailInfo obj = (MailInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sendName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sendName on a nil value");
			}
		}

		// sendName follows title and content and stores the slot 3 string as GetString returns it.
		obj.sendName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		// Read takes exactly two arguments: the MailInfo in slot 1 and a CReadStream in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MailInfo obj = (MailInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailInfo");
		VellavanCore.CReadStream arg0 = (VellavanCore.CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CReadStream));
		// MailInfo.Read consumes the stream. The callback pushes nothing and returns 0.
		obj.Read(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Write mirrors Read with a CWriteStream: MailInfo.Write gets the stream, and Lua receives
		// no result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MailInfo obj = (MailInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailInfo");
		VellavanCore.CWriteStream arg0 = (VellavanCore.CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CWriteStream));
		obj.Write(arg0);
		return 0;
	}
}
