/*
 * Binds NotifyChestInfo for Lua scripts. Register builds a method table and a field table and
 * hands both to LuaScriptMgr.RegisterLib under the name "NotifyChestInfo". Every bound function is
 * a static callback that reads its arguments off the Lua stack, works on the C# object and returns
 * how many values it pushed back. Field getters find the receiver at stack slot 1 and push one
 * value. Setters take the receiver from slot 1 and the new value from slot 3, and push nothing.
 * Read and Write let a script fill the message from a read stream or put it into a write stream.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NotifyChestInfo to Lua as "NotifyChestInfo".
/// </summary>
public class NotifyChestInfoWrap
{
	/// <summary>
	/// Built once by the static initializer; GetClassType pushes this same Type object on every
	/// call.
	/// </summary>
	static Type classType = typeof(NotifyChestInfo);

	public static void Register(IntPtr L)
	{
		// These are the names Lua calls as functions: "New" maps to the constructor wrapper and
		// GetClassType to the stored Type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateNotifyChestInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. MIN_CMD and MAX_CMD have null setters, so Lua
		// can read them but not assign them. majorCmd, minorCmd and type are listed beside the
		// chest fields, so a script reaches all of them through the same object.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("MIN_CMD", get_MIN_CMD, null),
			new LuaField("PartnerNextFreeTime", get_PartnerNextFreeTime, set_PartnerNextFreeTime),
			new LuaField("PartnerNextProtect", get_PartnerNextProtect, set_PartnerNextProtect),
			new LuaField("PartnerLastCounts", get_PartnerLastCounts, set_PartnerLastCounts),
			new LuaField("FateNextFreeTime", get_FateNextFreeTime, set_FateNextFreeTime),
			new LuaField("FateNextProtect", get_FateNextProtect, set_FateNextProtect),
			new LuaField("FateLastCounts", get_FateLastCounts, set_FateLastCounts),
			new LuaField("MAX_CMD", get_MAX_CMD, null),
			new LuaField("majorCmd", get_majorCmd, set_majorCmd),
			new LuaField("minorCmd", get_minorCmd, set_minorCmd),
			new LuaField("type", get_type, set_type),
		};

		// Register must run on the state L before any script touches NotifyChestInfo. The last
		// argument names PlayerInfoCommand as the base type the library is registered under.
		LuaScriptMgr.RegisterLib(L, "NotifyChestInfo", typeof(NotifyChestInfo), regs, fields, typeof(PlayerInfoCommand));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNotifyChestInfo(IntPtr L)
	{
		// "New" takes no arguments; CheckArgsCount rejects any other count before an object is
		// made.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NotifyChestInfo obj = new NotifyChestInfo();
		// PushObject hands the new instance to Lua, and returning 1 tells Lua that one result is
		// on the stack.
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
	static int get_MIN_CMD(IntPtr L)
	{
		// MIN_CMD is static, so no receiver is read from the stack and the value is pushed as it
		// is.
		LuaScriptMgr.Push(L, NotifyChestInfo.MIN_CMD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerNextFreeTime(IntPtr L)
	{
		// Slot 1 holds the receiver of a field read such as msg.PartnerNextFreeTime. GetLuaObject
		// maps it back to its C# object or returns null. If the slot maps to an object of another
		// type, the cast throws InvalidCastException.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		// A null receiver raises a Lua error that names the field. If a Lua table is in slot 1,
		// the message reports an unknown member; for anything else, nil included, it reports
		// indexing a nil value. Every getter and setter below repeats this check with its own
		// field name.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerNextFreeTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerNextFreeTime on a nil value");
			}
		}

		// One value is pushed, so the getter returns 1.
		LuaScriptMgr.Push(L, obj.PartnerNextFreeTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerNextProtect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerNextProtect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerNextProtect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PartnerNextProtect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerLastCounts(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerLastCounts");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerLastCounts on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PartnerLastCounts);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FateNextFreeTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateNextFreeTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateNextFreeTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FateNextFreeTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FateNextProtect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateNextProtect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateNextProtect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FateNextProtect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FateLastCounts(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateLastCounts");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateLastCounts on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FateLastCounts);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAX_CMD(IntPtr L)
	{
		// Like MIN_CMD, this is a static value pushed without reading a receiver.
		LuaScriptMgr.Push(L, NotifyChestInfo.MAX_CMD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_majorCmd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name majorCmd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index majorCmd on a nil value");
			}
		}

		// majorCmd is read from the same receiver as the chest fields and goes through the same
		// null check.
		LuaScriptMgr.Push(L, obj.majorCmd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minorCmd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minorCmd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minorCmd on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.minorCmd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		// The type field goes back to Lua as one number.
		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PartnerNextFreeTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerNextFreeTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerNextFreeTime on a nil value");
			}
		}

		// Setters follow the order of a Lua assignment obj.field = value: slot 1 is the receiver,
		// slot 2 the key and slot 3 the value. GetNumber yields a double, and the cast to uint
		// drops the fraction, so 12.7 is stored as 12. Returning 0 pushes no result.
		obj.PartnerNextFreeTime = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PartnerNextProtect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerNextProtect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerNextProtect on a nil value");
			}
		}

		obj.PartnerNextProtect = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PartnerLastCounts(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerLastCounts");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerLastCounts on a nil value");
			}
		}

		obj.PartnerLastCounts = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FateNextFreeTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateNextFreeTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateNextFreeTime on a nil value");
			}
		}

		obj.FateNextFreeTime = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FateNextProtect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateNextProtect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateNextProtect on a nil value");
			}
		}

		obj.FateNextProtect = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FateLastCounts(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateLastCounts");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateLastCounts on a nil value");
			}
		}

		obj.FateLastCounts = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_majorCmd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name majorCmd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index majorCmd on a nil value");
			}
		}

		// This uses the same slot-3 rule as the chest setters: the number is truncated to uint
		// before it replaces majorCmd.
		obj.majorCmd = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minorCmd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minorCmd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minorCmd on a nil value");
			}
		}

		obj.minorCmd = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NotifyChestInfo obj = (NotifyChestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		// Same as the other setters: the number in slot 3 is truncated to uint and replaces type.
		obj.type = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		// Read is called with colon syntax, msg:Read(stream), so there are exactly two arguments,
		// the receiver and the stream; any other count is rejected.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf uses the class name in its error text when slot 1 doesn't hold a usable
		// NotifyChestInfo.
		NotifyChestInfo obj = (NotifyChestInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NotifyChestInfo");
		// Slot 2 must hold a VellavanCore.CReadStream. obj.Read fills the fields from it, and
		// nothing is returned to Lua.
		VellavanCore.CReadStream arg0 = (VellavanCore.CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CReadStream));
		obj.Read(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Write mirrors Read: the receiver in slot 1 writes its fields into the CWriteStream in
		// slot 2.
		NotifyChestInfo obj = (NotifyChestInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "NotifyChestInfo");
		VellavanCore.CWriteStream arg0 = (VellavanCore.CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CWriteStream));
		obj.Write(arg0);
		return 0;
	}
}
