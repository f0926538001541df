/*
 * Binds the static members of System.Convert into a Lua library, with object as its base. Each
 * overloaded method reads the slot count, then walks a fixed chain of CheckTypes tests and calls
 * the first Convert overload whose parameter types match. The order of that chain decides which
 * overload a Lua value reaches. Numeric arguments are read with GetNumber and cast to the
 * overload's parameter type before Convert sees them. Results go back through Push, through
 * PushValue for DateTime, or through PushArray for byte arrays, and each callback returns the
 * count pushed. A call that matches no branch raises a Lua error naming the method.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.Convert to Lua as "System.Convert".
/// </summary>
public class ConvertWrap
{
	/// <summary>
	/// Cached Type pushed by GetClassType; Convert is a static class, so Lua never holds an
	/// instance of it.
	/// </summary>
	static Type classType = typeof(System.Convert);

	public static void Register(IntPtr L)
	{
		// Each Lua name maps to one callback below, and that callback handles every bound overload
		// of the Convert method with that name by inspecting the stack itself.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetTypeCode", GetTypeCode),
			new LuaMethod("IsDBNull", IsDBNull),
			new LuaMethod("ChangeType", ChangeType),
			new LuaMethod("ToBoolean", ToBoolean),
			new LuaMethod("ToChar", ToChar),
			new LuaMethod("ToSByte", ToSByte),
			new LuaMethod("ToByte", ToByte),
			new LuaMethod("ToInt16", ToInt16),
			new LuaMethod("ToUInt16", ToUInt16),
			new LuaMethod("ToInt32", ToInt32),
			new LuaMethod("ToUInt32", ToUInt32),
			new LuaMethod("ToInt64", ToInt64),
			new LuaMethod("ToUInt64", ToUInt64),
			new LuaMethod("ToSingle", ToSingle),
			new LuaMethod("ToDouble", ToDouble),
			new LuaMethod("ToDecimal", ToDecimal),
			new LuaMethod("ToDateTime", ToDateTime),
			new LuaMethod("ToString", ToString),
			new LuaMethod("ToBase64String", ToBase64String),
			new LuaMethod("ToBase64CharArray", ToBase64CharArray),
			new LuaMethod("FromBase64String", FromBase64String),
			new LuaMethod("FromBase64CharArray", FromBase64CharArray),
			new LuaMethod("New", _CreateConvert),
			new LuaMethod("GetClassType", GetClassType),
		};

		// DBNull is exposed read-only: its setter slot is null.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("DBNull", get_DBNull, null),
		};

		LuaScriptMgr.RegisterLib(L, "System.Convert", typeof(System.Convert), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateConvert(IntPtr L)
	{
		// System.Convert is static, so New can only raise this error.
		LuaDLL.luaL_error(L, "System.Convert class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DBNull(IntPtr L)
	{
		// Convert.DBNull is DBNull.Value, the one value that IsDBNull reports true for.
		LuaScriptMgr.Push(L, System.Convert.DBNull);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTypeCode(IntPtr L)
	{
		// Exactly one slot, taken as a plain object. Convert returns TypeCode.Empty for null and
		// the value's own code otherwise, such as Int32 for a boxed int or String for a string.
		LuaScriptMgr.CheckArgsCount(L, 1);
		object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		System.TypeCode o = System.Convert.GetTypeCode(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDBNull(IntPtr L)
	{
		// True only when the slot holds DBNull.Value, such as the value the DBNull field pushes;
		// any number, string or other object gives false.
		LuaScriptMgr.CheckArgsCount(L, 1);
		object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		bool o = System.Convert.IsDBNull(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeType(IntPtr L)
	{
		// Four overloads, chosen first by slot count and then by whether slot 2 passes as a
		// TypeCode or as a Type; at each count the TypeCode form is tried first. ChangeType goes
		// through the value's IConvertible, so "12" with the Int32 code gives 12, while a value
		// that can't convert throws InvalidCastException or FormatException before anything is
		// pushed.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.TypeCode)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.TypeCode arg1 = (System.TypeCode)LuaScriptMgr.GetNetObject(L, 2, typeof(System.TypeCode));
			object o = System.Convert.ChangeType(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.Type)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.Type arg1 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
			object o = System.Convert.ChangeType(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.TypeCode), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.TypeCode arg1 = (System.TypeCode)LuaScriptMgr.GetNetObject(L, 2, typeof(System.TypeCode));
			System.IFormatProvider arg2 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IFormatProvider));
			object o = System.Convert.ChangeType(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.Type), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.Type arg1 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
			System.IFormatProvider arg2 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IFormatProvider));
			object o = System.Convert.ChangeType(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Any other count or type mix lands here, including a call with no arguments at all.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ChangeType");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBoolean(IntPtr L)
	{
		// The one-slot branches run top to bottom: a boolean reaches ToBoolean(bool), and a string
		// reaches the string parse, before any numeric overload is tried. Among numbers the double
		// branch is checked first, so a later integer branch runs only for a value that CheckTypes
		// rejects as double and every type before it, but accepts as that integer type.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// Accepts "True" or "False" in any letter case, with surrounding white space trimmed;
			// "1" or "yes" throws FormatException, and a null string gives false.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			// Convert.ToBoolean(DateTime) always throws InvalidCastException, so this branch ends
			// in an exception, not a value.
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			// The numeric overloads give true for any nonzero value: 0 gives false, while -0.5 and
			// 2 both give true.
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			// Convert.ToBoolean(char) throws InvalidCastException for every char.
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			// Catch-all for one argument: the value goes through its IConvertible, so a boxed
			// number or string behaves as the branches above, and null gives false.
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			bool o = System.Convert.ToBoolean(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			bool o = System.Convert.ToBoolean(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			bool o = System.Convert.ToBoolean(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached for three or more slots, or for one or two slots whose types passed no
			// CheckTypes test.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToBoolean");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToChar(IntPtr L)
	{
		// Same one-slot chain shape as ToBoolean, then the string and object forms with a
		// provider. The result is a single UTF-16 char, pushed back through Push.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			// Convert.ToChar(bool) always throws InvalidCastException; so do the DateTime, double,
			// float and decimal overloads below.
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The string must hold exactly one character: "A" gives 'A', "" or "AB" throws
			// FormatException, and null throws ArgumentNullException.
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// Integer overloads take the value as a UTF-16 code: 65 gives 'A', and anything below
			// 0 or above 65535 throws OverflowException.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			char o = System.Convert.ToChar(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			// Convert ignores the provider for chars, so the string still needs exactly one
			// character.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			char o = System.Convert.ToChar(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			char o = System.Convert.ToChar(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached for a count other than one or two, or for types no branch accepted.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToChar");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToSByte(IntPtr L)
	{
		// Same one-slot chain as ToBoolean, plus a base form and two provider forms for two slots.
		// Results outside -128..127 throw OverflowException. The floating overloads round to the
		// nearest integer, ties to even, before the range check: 2.5 gives 2, 3.5 gives 4, and
		// 127.5 gives 128, which overflows.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			// true gives 1 and false gives 0.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// Parses with the current culture: " -12 " gives -12, "1.5" throws FormatException,
			// and null gives 0.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			// ToSByte(DateTime) always throws InvalidCastException.
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			// The explicit cast runs before Convert does, so Convert's range and rounding rules
			// apply to the already-cast value, not to the Lua number itself; the same holds for
			// every numeric branch in this class.
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			// A char converts only when its code is 127 or less: 'A' gives 65, and 'é' throws
			// OverflowException.
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The integer overloads only check range: 100 gives 100, and 200 throws
			// OverflowException.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			sbyte o = System.Convert.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(int)))
		{
			// Two numbers: slot 2 is the base, which must be 2, 8, 10 or 16, or ArgumentException
			// follows. Bases other than 10 read the digits as the raw bit pattern, so ("ff", 16)
			// gives -1 and ("7f", 16) gives 127.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			sbyte o = System.Convert.ToSByte(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			// The provider's number format decides which sign symbols and white space the parse
			// accepts.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			sbyte o = System.Convert.ToSByte(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			// Object plus provider: a string inside is parsed with the provider, a boxed number is
			// range-checked, and null gives 0.
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			sbyte o = System.Convert.ToSByte(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToSByte");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToByte(IntPtr L)
	{
		// Same chain as ToSByte with the range 0..255: -1 throws OverflowException, 255.5 rounds
		// to even 256 and also overflows, and 254.5 gives 254.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// Null gives 0, "256" throws OverflowException, and "0x10" throws FormatException
			// because only the base form accepts a prefix.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			// A char converts when its code is at most 255: 'A' gives 65.
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			// Any negative sbyte throws OverflowException; 0..127 pass unchanged.
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			byte o = System.Convert.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(int)))
		{
			// Base 2, 8, 10 or 16: ("ff", 16) gives 255 and ("101", 2) gives 5; in base 16 a
			// leading 0x or 0X is allowed, so ("0xff", 16) also gives 255.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			byte o = System.Convert.ToByte(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			byte o = System.Convert.ToByte(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			byte o = System.Convert.ToByte(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToByte");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToInt16(IntPtr L)
	{
		// Range -32768..32767. Here the short branch sits after ushort, int and uint, so the order
		// of the integer branches differs from method to method, and whichever first passes
		// CheckTypes picks the overload.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// "32768" throws OverflowException, " 12" gives 12, and null gives 0.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			// ToInt16(DateTime) always throws InvalidCastException.
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			// Rounds half to even: 1.5 gives 2, 2.5 gives 2, and -0.5 gives 0.
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			// A char converts when its code fits: 'A' gives 65, and codes above 32767 throw
			// OverflowException.
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			short o = System.Convert.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(int)))
		{
			// Hex digits fill the 16-bit pattern: ("8000", 16) gives -32768 and ("7fff", 16) gives
			// 32767.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			short o = System.Convert.ToInt16(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			short o = System.Convert.ToInt16(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			short o = System.Convert.ToInt16(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToInt16");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToUInt16(IntPtr L)
	{
		// Range 0..65535; the ushort branch comes after int here. Every negative input, signed
		// integer or rounded float alike, throws OverflowException.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// "65536" and "-1" throw OverflowException, and null gives 0.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			// 65535.4 gives 65535, while 65535.5 rounds to even 65536 and throws.
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			// A char always fits, and its code comes back unchanged: 'A' gives 65.
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			// Any negative sbyte, short, int or long throws OverflowException instead of wrapping.
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			ushort o = System.Convert.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(int)))
		{
			// ("ffff", 16) gives 65535, and ("-1", 10) throws OverflowException.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			ushort o = System.Convert.ToUInt16(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			ushort o = System.Convert.ToUInt16(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			ushort o = System.Convert.ToUInt16(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToUInt16");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToInt32(IntPtr L)
	{
		// Range -2147483648..2147483647. The int branch sits after uint here, with long, ulong,
		// decimal and object after it.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// "2147483648" throws OverflowException, "1e3" throws FormatException, and null gives
			// 0.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			// ToInt32(DateTime) always throws InvalidCastException.
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			// Rounds half to even: 0.5 gives 0, 1.5 gives 2, and 2.5 gives 2; NaN and values
			// beyond the range throw OverflowException.
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			// A char gives its code: 'A' gives 65.
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			// A uint above 2147483647, such as 4294967295, throws OverflowException.
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			int o = System.Convert.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(int)))
		{
			// ("80000000", 16) gives -2147483648 and ("ffffffff", 16) gives -1. A leading minus is
			// allowed only in base 10; in other bases it throws ArgumentException.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = System.Convert.ToInt32(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			// The provider's number format decides the accepted sign and group symbols.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			int o = System.Convert.ToInt32(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			int o = System.Convert.ToInt32(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToInt32");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToUInt32(IntPtr L)
	{
		// Range 0..4294967295; the uint branch comes after int here.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// "4294967296" throws OverflowException, and null gives 0.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			// 4294967295.4 gives 4294967295; -0.4 rounds to 0 and passes, and -0.6 rounds to -1
			// and throws OverflowException.
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// A negative int throws OverflowException: -1 does not wrap to 4294967295.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			uint o = System.Convert.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(int)))
		{
			// ("ffffffff", 16) gives 4294967295, and ("100000000", 16) throws OverflowException.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			uint o = System.Convert.ToUInt32(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			uint o = System.Convert.ToUInt32(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			uint o = System.Convert.ToUInt32(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToUInt32");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToInt64(IntPtr L)
	{
		// The result range is the full long. In this method ulong is tested before long, so a
		// value that passes CheckTypes as both reaches the ulong overload.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// Culture parse of a 64-bit integer; null gives 0.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			// ToInt64(DateTime) always throws InvalidCastException.
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			// Half to even as elsewhere: 2.5 gives 2; NaN throws OverflowException.
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			// A ulong above 9223372036854775807 throws OverflowException.
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			long o = System.Convert.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(int)))
		{
			// ("ffffffffffffffff", 16) gives -1, and ("7fffffffffffffff", 16) gives long.MaxValue.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			long o = System.Convert.ToInt64(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			long o = System.Convert.ToInt64(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			long o = System.Convert.ToInt64(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToInt64");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToUInt64(IntPtr L)
	{
		// Range 0..18446744073709551615; here ulong is tested after long.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// "-1" throws OverflowException, and null gives 0.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			// -0.5 rounds to even 0 and passes; -0.6 throws OverflowException.
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// A negative int throws OverflowException.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			ulong o = System.Convert.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(int)))
		{
			// ("ffffffffffffffff", 16) gives 18446744073709551615.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			ulong o = System.Convert.ToUInt64(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			ulong o = System.Convert.ToUInt64(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			ulong o = System.Convert.ToUInt64(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToUInt64");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToSingle(IntPtr L)
	{
		// Here the string branch is tested before bool. A float keeps about 7 significant digits,
		// so large integers come back rounded: 16777217 gives 16777216.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// Culture-aware parse: "1.5" gives 1.5 under a culture whose decimal separator is '.',
			// and null gives 0.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			// true gives 1, and false gives 0.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			// ToSingle(DateTime) always throws InvalidCastException.
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			// A double outside float range becomes infinity instead of throwing: 1e39 gives
			// positive infinity.
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			// ToSingle(char) always throws InvalidCastException.
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			float o = System.Convert.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			// The provider sets the decimal and group separators the parse accepts.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			float o = System.Convert.ToSingle(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			float o = System.Convert.ToSingle(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToSingle");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToDouble(IntPtr L)
	{
		// String first, then bool and DateTime; char is placed between short and ushort here.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// Culture parse: null gives 0, and "abc" throws FormatException.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			// A float widens exactly, so 0.1f becomes 0.100000001490116..., not 0.1.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			// A ulong above 2^53 rounds to the nearest double.
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			double o = System.Convert.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			// The provider sets the separators the parse accepts.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			double o = System.Convert.ToDouble(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			double o = System.Convert.ToDouble(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToDouble");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToDecimal(IntPtr L)
	{
		// String, bool and DateTime are tested first, then the numeric types, with object last.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// Decimal parsing allows no exponent, so "1e3" throws FormatException; null gives 0.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			// ToDecimal(DateTime) always throws InvalidCastException.
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			// Keeps at most 15 significant digits, so 1.23456789012345678 gives 1.23456789012346;
			// NaN, infinity and magnitudes above about 7.9e28 throw OverflowException.
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			// A float keeps at most 7 significant digits, so 0.1f gives 0.1.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			// ToDecimal(char) always throws InvalidCastException.
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			decimal o = System.Convert.ToDecimal(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			// The provider sets the separators the parse accepts.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			decimal o = System.Convert.ToDecimal(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			decimal o = System.Convert.ToDecimal(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToDecimal");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToDateTime(IntPtr L)
	{
		// The DateTime branch comes first and returns its argument unchanged. Every result goes
		// back through PushValue rather than Push.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// Parsed with the current culture; a null string gives DateTime.MinValue, and text
			// that is not a date throws FormatException.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			// ToDateTime(bool) always throws InvalidCastException, and so do the numeric and char
			// overloads below.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			// Object branch: a boxed DateTime passes through, a string is parsed, and null gives
			// DateTime.MinValue.
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.DateTime o = System.Convert.ToDateTime(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			// The provider's date format decides how the text is read.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			System.DateTime o = System.Convert.ToDateTime(arg0, arg1);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			System.DateTime o = System.Convert.ToDateTime(arg0, arg1);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToDateTime");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		// One slot: bool, DateTime and string come before the numeric types, with object last. Two
		// slots fall into two groups: a number plus an int base, tried for byte, short, int and
		// long, and then a value plus an IFormatProvider. The base group is tested first, so two
		// numeric slots are matched against the base overloads before any provider overload is
		// considered.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool)))
		{
			// true gives "True", and false gives "False".
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime)))
		{
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// A string comes back unchanged, and null stays null.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(double)))
		{
			// Formatted with the current culture: 1.5 gives "1,5" under a culture whose decimal
			// separator is a comma.
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(float)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(char)))
		{
			// A number read as a char gives a one-character string: 65 gives "A".
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(short)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(long)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			// Object form: null gives an empty string, and other values format through
			// IConvertible or their own ToString.
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			string o = System.Convert.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte), typeof(int)))
		{
			// The base must be 2, 8, 10 or 16, or ArgumentException follows: (255, 2) gives
			// "11111111", and (255, 16) gives "ff".
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(short), typeof(int)))
		{
			// In bases other than 10 a negative value shows its two's complement: (-1, 16) gives
			// "ffff" for a short.
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(int)))
		{
			// (10, 2) gives "1010", and (-1, 16) gives "ffffffff".
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(long), typeof(int)))
		{
			// (-1, 16) gives sixteen 'f' digits.
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(bool), typeof(System.IFormatProvider)))
		{
			// Convert ignores the provider for bool, so the result is still "True" or "False".
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime), typeof(System.IFormatProvider)))
		{
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(double), typeof(System.IFormatProvider)))
		{
			// The provider sets the decimal separator: 1.5 with an invariant-culture provider
			// gives "1.5".
			double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(float), typeof(System.IFormatProvider)))
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(char), typeof(System.IFormatProvider)))
		{
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte), typeof(System.IFormatProvider)))
		{
			sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte), typeof(System.IFormatProvider)))
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(short), typeof(System.IFormatProvider)))
		{
			short arg0 = (short)LuaScriptMgr.GetNumber(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ushort), typeof(System.IFormatProvider)))
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(System.IFormatProvider)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(uint), typeof(System.IFormatProvider)))
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(long), typeof(System.IFormatProvider)))
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ulong), typeof(System.IFormatProvider)))
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(decimal), typeof(System.IFormatProvider)))
		{
			decimal arg0 = (decimal)LuaScriptMgr.GetNumber(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(System.IFormatProvider)))
		{
			// Object plus provider: null gives an empty string, and values that support
			// IFormattable format with the provider.
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = System.Convert.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the count or the types match none of the branches above.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToString");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBase64String(IntPtr L)
	{
		// Chosen by slot count alone, with no type checks. One slot encodes the whole array, two
		// add formatting options, three take an offset and length, and four take all of them.
		// Every 3 input bytes become 4 characters: {1, 2, 3} gives "AQID", and {1} gives "AQ=="
		// with padding.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			string o = System.Convert.ToBase64String(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			// With InsertLineBreaks, a line break follows every 76 output characters; None gives
			// the plain string.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			System.Base64FormattingOptions arg1 = (System.Base64FormattingOptions)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Base64FormattingOptions));
			string o = System.Convert.ToBase64String(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			// The offset and length select a slice: ({1, 2, 3}, 1, 2) encodes only the bytes 2 and
			// 3, giving "AgM="; a slice outside the array throws ArgumentOutOfRangeException.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			string o = System.Convert.ToBase64String(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Base64FormattingOptions arg3 = (System.Base64FormattingOptions)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Base64FormattingOptions));
			string o = System.Convert.ToBase64String(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToBase64String");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBase64CharArray(IntPtr L)
	{
		// Also chosen by slot count alone: five slots give the input, offset, length, output array
		// and output offset, and a sixth adds options. Convert writes the characters into the char
		// array built from slot 4 and returns how many it wrote; only that count is pushed.
		int count = LuaDLL.lua_gettop(L);

		if (count == 5)
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			char[] arg3 = LuaScriptMgr.GetArrayNumber<char>(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			// The output needs room, from its offset, for 4 chars per 3 input bytes rounded up, so
			// 3 bytes need 4 chars; too little room throws ArgumentOutOfRangeException.
			int o = System.Convert.ToBase64CharArray(arg0, arg1, arg2, arg3, arg4);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 6)
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			char[] arg3 = LuaScriptMgr.GetArrayNumber<char>(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			System.Base64FormattingOptions arg5 = (System.Base64FormattingOptions)LuaScriptMgr.GetNetObject(L, 6, typeof(System.Base64FormattingOptions));
			int o = System.Convert.ToBase64CharArray(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Convert.ToBase64CharArray");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromBase64String(IntPtr L)
	{
		// Decodes the text in slot 1 back to bytes: "AQID" gives {1, 2, 3}. A length that is not a
		// multiple of 4 once white space is removed, or a character outside the Base64 alphabet,
		// throws FormatException.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		byte[] o = System.Convert.FromBase64String(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromBase64CharArray(IntPtr L)
	{
		// Three slots: the chars, the start offset and the number of chars to decode. The same
		// FormatException rules apply to that slice, and the bytes go back through PushArray.
		LuaScriptMgr.CheckArgsCount(L, 3);
		char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		byte[] o = System.Convert.FromBase64CharArray(arg0, arg1, arg2);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}
}
