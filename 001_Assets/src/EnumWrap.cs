/*
 * Binds the static and instance methods of System.Enum into a Lua state as the "System.Enum"
 * library. Each callback reads its arguments from the Lua stack, calls the matching .NET method,
 * pushes the result and returns how many values it pushed, as the Lua C function convention
 * requires. Overloads are picked inside a single callback: by argument count for Parse and
 * ToString, and by CheckTypes for ToObject. Unmatched counts raise a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.Enum to Lua as "System.Enum".
/// Left unbound (Lua can't call them): generic methods (TryParse<TEnum>).
/// </summary>
public class EnumWrap
{
	/// <summary>
	/// GetClassType hands this to Lua, so scripts can pass the Enum type object to .NET calls.
	/// </summary>
	static Type classType = typeof(System.Enum);

	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to one of the callbacks below. Register must run
		// before any script uses System.Enum.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Parse", Parse),
			new LuaMethod("GetUnderlyingType", GetUnderlyingType),
			new LuaMethod("GetValues", GetValues),
			new LuaMethod("GetName", GetName),
			new LuaMethod("GetNames", GetNames),
			new LuaMethod("ToObject", ToObject),
			new LuaMethod("IsDefined", IsDefined),
			new LuaMethod("Format", Format),
			new LuaMethod("Equals", Equals),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("ToString", ToString),
			new LuaMethod("CompareTo", CompareTo),
			new LuaMethod("HasFlag", HasFlag),
			new LuaMethod("GetTypeCode", GetTypeCode),
			new LuaMethod("New", _CreateEnum),
			new LuaMethod("GetClassType", GetClassType),
		};

		// No fields are bound, so this array stays empty.
		LuaField[] fields = new LuaField[]
		{
		};

		// System.ValueType is given as the parent type of the registered library.
		LuaScriptMgr.RegisterLib(L, "System.Enum", typeof(System.Enum), regs, fields, typeof(System.ValueType));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEnum(IntPtr L)
	{
		// System.Enum is abstract, so New only raises a Lua error.
		LuaDLL.luaL_error(L, "System.Enum class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Parse(IntPtr L)
	{
		// The number of Lua arguments picks the overload: two call Parse(type, name), and three
		// add the ignoreCase flag.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			object o = System.Enum.Parse(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			// When arg2 is true the name is matched without regard to case, so "hp" parses for a
			// member named HP.
			object o = System.Enum.Parse(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Any other argument count ends in a Lua error, and the return 0 below pushes nothing.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Enum.Parse");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUnderlyingType(IntPtr L)
	{
		// CheckArgsCount rejects any call that does not pass exactly one argument, the enum's
		// Type.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
		System.Type o = System.Enum.GetUnderlyingType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValues(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
		// GetValues yields a System.Array, which is pushed as an object; GetNames below pushes its
		// string[] through PushArray instead.
		System.Array o = System.Enum.GetValues(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
		// The value is taken as an untyped object, so either an enum value or a number from Lua
		// can be handed on to GetName.
		object arg1 = LuaScriptMgr.GetVarObject(L, 2);
		string o = System.Enum.GetName(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNames(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
		string[] o = System.Enum.GetNames(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToObject(IntPtr L)
	{
		// Branches are tried in the order sbyte, short, int, byte, ushort, uint, long, ulong,
		// object. The first whose CheckTypes accepts slot 1 as a Type and slot 2 as that type
		// decides which cast is applied before ToObject.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(sbyte)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			sbyte arg1 = (sbyte)LuaScriptMgr.GetNumber(L, 2);
			object o = System.Enum.ToObject(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(short)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			short arg1 = (short)LuaScriptMgr.GetNumber(L, 2);
			object o = System.Enum.ToObject(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(int)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			object o = System.Enum.ToObject(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(byte)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			byte arg1 = (byte)LuaScriptMgr.GetNumber(L, 2);
			object o = System.Enum.ToObject(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(ushort)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			ushort arg1 = (ushort)LuaScriptMgr.GetNumber(L, 2);
			object o = System.Enum.ToObject(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(uint)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 2);
			object o = System.Enum.ToObject(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(long)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			long arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
			object o = System.Enum.ToObject(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(ulong)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 2);
			object o = System.Enum.ToObject(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(object)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			// The final branch passes the argument through unconverted, via GetVarObject.
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			object o = System.Enum.ToObject(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Enum.ToObject");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDefined(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
		// The value may be a name string or a numeric value; IsDefined reports whether the enum
		// type declares it.
		object arg1 = LuaScriptMgr.GetVarObject(L, 2);
		bool o = System.Enum.IsDefined(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Format(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
		object arg1 = LuaScriptMgr.GetVarObject(L, 2);
		// The third argument is a .NET enum format string such as "G", "D", "X" or "F".
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		string o = System.Enum.Format(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Instance methods take their receiver, the enum value, from slot 1 and their other
		// arguments from slot 2 onward.
		System.Enum obj = (System.Enum)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Enum");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		bool o = obj.Equals(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Enum obj = (System.Enum)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Enum");
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// With one argument the default format is used; a second argument is passed to
		// ToString(string) as the format.
		if (count == 1)
		{
			System.Enum obj = (System.Enum)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Enum");
			string o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.Enum obj = (System.Enum)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Enum");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Enum.ToString");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Enum obj = (System.Enum)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Enum");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		// CompareTo returns a negative, zero or positive int, which is pushed as the single
		// result.
		int o = obj.CompareTo(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasFlag(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Enum obj = (System.Enum)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Enum");
		// Unlike Equals and CompareTo, this method fetches its argument as a System.Enum object
		// rather than as an untyped value.
		System.Enum arg0 = (System.Enum)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Enum));
		bool o = obj.HasFlag(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTypeCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Enum obj = (System.Enum)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Enum");
		// Pushes the TypeCode of the enum's underlying type, for example Int32 for an enum backed
		// by int.
		System.TypeCode o = obj.GetTypeCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
