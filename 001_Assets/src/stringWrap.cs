/*
 * Publishes System.String methods to Lua through LuaScriptMgr. Register pairs each Lua name with a
 * static callback, adds the Empty and Length getters, and registers the table with object as base
 * type. Each callback reads lua_gettop for the argument count and picks an overload by that count.
 * Where counts collide it also uses CheckTypes on the stack slots, tried top to bottom, so the
 * first match wins. Instance calls take the receiver from slot 1 via GetNetObjectSelf, while
 * static calls read every slot as data. Each returns the number of values pushed, or raises a Lua
 * error when nothing matches.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes string to Lua as "System.String".
/// Left unbound (Lua can't call them): generic methods (Join<T>, Concat<T>); pointer parameters (New).
/// </summary>
public class stringWrap
{
	/// <summary>
	/// GetClassType pushes this Type so scripts can get the Type object for string.
	/// </summary>
	static Type classType = typeof(string);

	/// <summary>
	/// Must run against a live Lua state before any script uses System.String. The strings in regs
	/// are the names Lua sees, so renaming a LuaMethod string changes the script API, while
	/// renaming the C# method does not.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Join", Join),
			new LuaMethod("Equals", Equals),
			new LuaMethod("CopyTo", CopyTo),
			new LuaMethod("ToCharArray", ToCharArray),
			new LuaMethod("IsNullOrEmpty", IsNullOrEmpty),
			new LuaMethod("IsNullOrWhiteSpace", IsNullOrWhiteSpace),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Split", Split),
			new LuaMethod("Substring", Substring),
			new LuaMethod("Trim", Trim),
			new LuaMethod("TrimStart", TrimStart),
			new LuaMethod("TrimEnd", TrimEnd),
			new LuaMethod("IsNormalized", IsNormalized),
			new LuaMethod("Normalize", Normalize),
			new LuaMethod("Compare", Compare),
			new LuaMethod("CompareTo", CompareTo),
			new LuaMethod("CompareOrdinal", CompareOrdinal),
			new LuaMethod("Contains", Contains),
			new LuaMethod("EndsWith", EndsWith),
			new LuaMethod("IndexOf", IndexOf),
			new LuaMethod("IndexOfAny", IndexOfAny),
			new LuaMethod("LastIndexOf", LastIndexOf),
			new LuaMethod("LastIndexOfAny", LastIndexOfAny),
			new LuaMethod("PadLeft", PadLeft),
			new LuaMethod("PadRight", PadRight),
			new LuaMethod("StartsWith", StartsWith),
			new LuaMethod("ToLower", ToLower),
			new LuaMethod("ToLowerInvariant", ToLowerInvariant),
			new LuaMethod("ToUpper", ToUpper),
			new LuaMethod("ToUpperInvariant", ToUpperInvariant),
			new LuaMethod("ToString", ToString),
			new LuaMethod("Clone", Clone),
			new LuaMethod("Insert", Insert),
			new LuaMethod("Replace", Replace),
			new LuaMethod("Remove", Remove),
			new LuaMethod("Format", Format),
			new LuaMethod("Copy", Copy),
			new LuaMethod("Concat", Concat),
			new LuaMethod("Intern", Intern),
			new LuaMethod("IsInterned", IsInterned),
			new LuaMethod("GetTypeCode", GetTypeCode),
			new LuaMethod("GetEnumerator", GetEnumerator),
			new LuaMethod("New", _Createstring),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Empty and Length can only be read from Lua: each has a getter and a null setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Empty", get_Empty, null),
			new LuaField("Length", get_Length, null),
		};

		LuaScriptMgr.RegisterLib(L, "System.String", typeof(string), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createstring(IntPtr L)
	{
		// Chooses a string constructor by argument count alone, with no type checks. One slot is a
		// char array. Two slots are a character code and a repeat count. Three slots are a char
		// array with a start index and a length.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 1);
			string obj = new string(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			// Both numbers are truncated by the casts. For example, New(42, 3) turns 42 into '*'
			// and builds "***", and a count of 3.9 becomes 3.
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string obj = new string(arg0, arg1);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else if (count == 3)
		{
			char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Example: chars {a,b,c,d} with start 1 and length 2 give "bc". A start or length that
			// runs past the array end makes the constructor throw ArgumentOutOfRangeException.
			string obj = new string(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.String.New");
		}

		// Only the error branch gets here; returning zero tells Lua that no value was pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Empty(IntPtr L)
	{
		LuaScriptMgr.Push(L, string.Empty);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Length(IntPtr L)
	{
		// Length is read as a field with the string in slot 1. If the cast leaves null, control
		// goes to the error messages below instead of reading Length.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		string obj = (string)o;

		if (obj == null)
		{
			// The message depends on the Lua type in slot 1: a table gets the unknown-member
			// message and any other value gets the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Length");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Length on a nil value");
			}
		}

		// Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
		// adds 2 to it.
		LuaScriptMgr.Push(L, obj.Length);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Join(IntPtr L)
	{
		// Four overloads are tried in order: separator plus IEnumerable<string>; separator plus a
		// string array with start and count; separator plus string varargs; separator plus any
		// values as objects. The string-varargs check comes before the object fallback, so calls
		// whose extra arguments are all strings use Join(string, string[]).
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.Collections.Generic.IEnumerable<string>)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Collections.Generic.IEnumerable<string> arg1 = (System.Collections.Generic.IEnumerable<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<string>));
			string o = string.Join(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string[]), typeof(int), typeof(int)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string[] arg1 = LuaScriptMgr.GetArrayString(L, 2);
			// Example: Join(",", {"a","b","c"}, 1, 2) joins elements 1 and 2 and gives "b,c".
			// Start and count are truncated to int first, and a range past the array end throws.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			string o = string.Join(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count >= 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)) && LuaScriptMgr.CheckParamsType(L, typeof(string), 2, count - 1))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Slots 2 to count become the array. For example, Join("-", "x", "y") has count 3,
			// collects two strings and returns "x-y".
			string[] arg1 = LuaScriptMgr.GetParamsString(L, 2, count - 1);
			string o = string.Join(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count >= 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Non-string values are joined using their ToString results through
			// string.Join(string, object[]).
			object[] arg1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
			string o = string.Join(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.Join");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		// The two-string form is checked before the string-object form. Two strings therefore go
		// to static string.Equals, where two nulls count as equal. The second branch calls the
		// instance method on the slot-1 string.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			bool o = string.Equals(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(object)))
		{
			// Slot 1 is the receiver and slot 2 is converted with GetVarObject. The result is true
			// only when that value is a string with the same content.
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			// With three arguments there are no type checks, and slot 3 must convert to a
			// StringComparison. For example, OrdinalIgnoreCase makes "ABC" and "abc" equal.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			System.StringComparison arg2 = (System.StringComparison)LuaScriptMgr.GetNetObject(L, 3, typeof(System.StringComparison));
			bool o = string.Equals(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.Equals");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		// Exactly five slots. The receiver comes first, then the source index, the destination
		// array, the destination index and the count. Nothing is pushed, so the zero return gives
		// Lua no result.
		LuaScriptMgr.CheckArgsCount(L, 5);
		string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		char[] arg1 = LuaScriptMgr.GetArrayNumber<char>(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		// Example: receiver "hello", source index 1, destination index 0 and count 3 copy
		// 'e','l','l' into the first three array cells. Ranges that overrun either side throw
		// ArgumentOutOfRangeException.
		obj.CopyTo(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToCharArray(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// With only the receiver, the whole string is converted. With a start and a length, only
		// that slice is converted; for example, "hello" with 1 and 3 gives 'e','l','l'. The result
		// goes back through PushArray rather than Push.
		if (count == 1)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char[] o = obj.ToCharArray();
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 3)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			char[] o = obj.ToCharArray(arg0, arg1);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.ToCharArray");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNullOrEmpty(IntPtr L)
	{
		// Static call, so slot 1 is data read with GetLuaString; CheckArgsCount requires exactly
		// one argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		bool o = string.IsNullOrEmpty(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNullOrWhiteSpace(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Unlike IsNullOrEmpty, a string made only of spaces or tabs also gives true here.
		bool o = string.IsNullOrWhiteSpace(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
		// Equal strings give equal hash codes; the value is pushed to Lua as a number.
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Split(IntPtr L)
	{
		// Six forms are tried in order. Each char[] form is tested before the matching string[]
		// form, and the three-slot char[]-with-options form comes before char[]-with-int, so the
		// first CheckTypes match decides. The final branch takes any number of separator character
		// codes as separate arguments.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(char[]), typeof(System.StringSplitOptions)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
			// RemoveEmptyEntries drops empty pieces. For example, "a,,b" split on ',' gives
			// {"a","b"} instead of {"a","","b"}.
			System.StringSplitOptions arg1 = (System.StringSplitOptions)LuaScriptMgr.GetNetObject(L, 3, typeof(System.StringSplitOptions));
			string[] o = obj.Split(arg0, arg1);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string[]), typeof(System.StringSplitOptions)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
			System.StringSplitOptions arg1 = (System.StringSplitOptions)LuaScriptMgr.GetNetObject(L, 3, typeof(System.StringSplitOptions));
			string[] o = obj.Split(arg0, arg1);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(char[]), typeof(int)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The int caps the number of pieces, and the last piece keeps the rest of the string.
			// For example, "a,b,c" split on ',' with 2 gives {"a","b,c"}.
			string[] o = obj.Split(arg0, arg1);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(char[]), typeof(int), typeof(System.StringSplitOptions)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.StringSplitOptions arg2 = (System.StringSplitOptions)LuaScriptMgr.GetNetObject(L, 4, typeof(System.StringSplitOptions));
			string[] o = obj.Split(arg0, arg1, arg2);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string[]), typeof(int), typeof(System.StringSplitOptions)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.StringSplitOptions arg2 = (System.StringSplitOptions)LuaScriptMgr.GetNetObject(L, 4, typeof(System.StringSplitOptions));
			string[] o = obj.Split(arg0, arg1, arg2);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count >= 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)) && LuaScriptMgr.CheckParamsType(L, typeof(char), 2, count - 1))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			// One char per remaining slot. With count 3 the array holds two separators read from
			// slots 2 and 3 as character codes, such as 44 and 59 for ',' and ';'.
			char[] arg0 = new char[count - 1];

			for (int i = 0; i < arg0.Length; i++)
			{
				arg0[i] = (char)LuaScriptMgr.GetNumber(L, 2 + i);
			}

			// If no separator slots are given, the array is empty and Split breaks the string on
			// white-space characters.
			string[] o = obj.Split(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.Split");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Substring(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Dispatch is by count alone. Two slots give the tail from a start index and three give a
		// start and a length. For example, "abcdef" with 2 gives "cdef", and with 2 and 3 gives
		// "cde". Indexes are zero-based as in .NET, not 1-based as in Lua's own string library.
		if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.Substring(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			string o = obj.Substring(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.Substring");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Trim(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// A lone receiver trims white space. Extra slots are character codes to trim instead, and
		// each is converted to char in the loop below.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string o = obj.Trim();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count >= 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)) && LuaScriptMgr.CheckParamsType(L, typeof(char), 2, count - 1))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char[] arg0 = new char[count - 1];

			for (int i = 0; i < arg0.Length; i++)
			{
				arg0[i] = (char)LuaScriptMgr.GetNumber(L, 2 + i);
			}

			// Example: "--x--" with the code 45 for '-' trims to "x".
			string o = obj.Trim(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.Trim");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimStart(IntPtr L)
	{
		// No overload check: every slot after the receiver is taken as a character code, so the
		// array length is count - 1. With just the receiver the array is empty, and TrimStart then
		// removes leading white space.
		int count = LuaDLL.lua_gettop(L);
		string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
		char[] arg0 = new char[count - 1];

		for (int i = 0; i < arg0.Length; i++)
		{
			arg0[i] = (char)LuaScriptMgr.GetNumber(L, 2 + i);
		}

		string o = obj.TrimStart(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimEnd(IntPtr L)
	{
		// Same as TrimStart but on the end of the string. For example, "x.." with 46 for '.' gives
		// "x".
		int count = LuaDLL.lua_gettop(L);
		string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
		char[] arg0 = new char[count - 1];

		for (int i = 0; i < arg0.Length; i++)
		{
			arg0[i] = (char)LuaScriptMgr.GetNumber(L, 2 + i);
		}

		string o = obj.TrimEnd(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNormalized(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// One slot checks for Unicode normalization form C. A second slot picks the
		// NormalizationForm to check against.
		if (count == 1)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			bool o = obj.IsNormalized();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			System.Text.NormalizationForm arg0 = (System.Text.NormalizationForm)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Text.NormalizationForm));
			bool o = obj.IsNormalized(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.IsNormalized");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Normalize(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Example: an 'e' followed by a combining acute accent becomes the single precomposed
		// character under the default form C, which lowers Length by 1.
		if (count == 1)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string o = obj.Normalize();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			System.Text.NormalizationForm arg0 = (System.Text.NormalizationForm)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Text.NormalizationForm));
			string o = obj.Normalize(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.Normalize");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Compare(IntPtr L)
	{
		// Only the two-argument form and the five-argument substring form skip CheckTypes. The
		// three-, four-, six- and seven-argument forms each have two candidates that are told
		// apart by type. Results follow string.Compare: negative, zero or positive.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			// This form compares using the current culture, unlike CompareOrdinal below.
			int o = string.Compare(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(bool)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			// The bool is ignoreCase, so "abc" against "ABC" with true gives 0.
			int o = string.Compare(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(System.StringComparison)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			System.StringComparison arg2 = (System.StringComparison)LuaScriptMgr.GetNetObject(L, 3, typeof(System.StringComparison));
			int o = string.Compare(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(System.Globalization.CultureInfo), typeof(System.Globalization.CompareOptions)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			System.Globalization.CultureInfo arg2 = (System.Globalization.CultureInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Globalization.CultureInfo));
			System.Globalization.CompareOptions arg3 = (System.Globalization.CompareOptions)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Globalization.CompareOptions));
			int o = string.Compare(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(bool), typeof(System.Globalization.CultureInfo)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			System.Globalization.CultureInfo arg3 = (System.Globalization.CultureInfo)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Globalization.CultureInfo));
			int o = string.Compare(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			// Compares up to length characters, taken from indexA in the first string and indexB
			// in the second. For example, ("xabc", 1, "abc", 0, 3) gives 0.
			int o = string.Compare(arg0, arg1, arg2, arg3, arg4);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 6 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(int), typeof(string), typeof(int), typeof(int), typeof(bool)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			bool arg5 = LuaScriptMgr.GetBoolean(L, 6);
			int o = string.Compare(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 6 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(int), typeof(string), typeof(int), typeof(int), typeof(System.StringComparison)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			System.StringComparison arg5 = (System.StringComparison)LuaScriptMgr.GetNetObject(L, 6, typeof(System.StringComparison));
			int o = string.Compare(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 7 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(int), typeof(string), typeof(int), typeof(int), typeof(bool), typeof(System.Globalization.CultureInfo)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			bool arg5 = LuaScriptMgr.GetBoolean(L, 6);
			System.Globalization.CultureInfo arg6 = (System.Globalization.CultureInfo)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Globalization.CultureInfo));
			int o = string.Compare(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 7 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(int), typeof(string), typeof(int), typeof(int), typeof(System.Globalization.CultureInfo), typeof(System.Globalization.CompareOptions)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			System.Globalization.CultureInfo arg5 = (System.Globalization.CultureInfo)LuaScriptMgr.GetNetObject(L, 6, typeof(System.Globalization.CultureInfo));
			System.Globalization.CompareOptions arg6 = (System.Globalization.CompareOptions)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Globalization.CompareOptions));
			int o = string.Compare(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.Compare");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The string-typed argument is tested before the object form. The object overload throws
		// ArgumentException when slot 2 holds a non-null value that is not a string.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(object)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.CompareTo");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareOrdinal(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Compares UTF-16 code units by number and ignores culture. For example, "a" against "B"
		// is positive because 97 is greater than 66.
		if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			int o = string.CompareOrdinal(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			int o = string.CompareOrdinal(arg0, arg1, arg2, arg3, arg4);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.CompareOrdinal");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		// Ordinal, case-sensitive search; an empty search string gives true.
		LuaScriptMgr.CheckArgsCount(L, 2);
		string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndsWith(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Forms are picked by count alone: a suffix; a suffix with a StringComparison; or a suffix
		// with an ignoreCase flag and a CultureInfo.
		if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			bool o = obj.EndsWith(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.StringComparison arg1 = (System.StringComparison)LuaScriptMgr.GetNetObject(L, 3, typeof(System.StringComparison));
			bool o = obj.EndsWith(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			System.Globalization.CultureInfo arg2 = (System.Globalization.CultureInfo)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Globalization.CultureInfo));
			bool o = obj.EndsWith(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.EndsWith");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Nine forms, chosen first by count and then by whether slot 2 is a string or a character
		// code and whether the later slots are ints or a StringComparison. The five-argument form
		// is the only one taken without type checks. Returns a zero-based index, or -1 when
		// nothing is found, so Lua code must not read the result as a 1-based position.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(char)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			// Char form: slot 2 is a character code. For example, 120 for 'x' on "box" gives 2.
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(System.StringComparison)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.StringComparison arg1 = (System.StringComparison)LuaScriptMgr.GetNetObject(L, 3, typeof(System.StringComparison));
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(int)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The int is the start index. For example, searching "abab" for "ab" from index 1
			// gives 2.
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(char), typeof(int)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(int), typeof(System.StringComparison)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.StringComparison arg2 = (System.StringComparison)LuaScriptMgr.GetNetObject(L, 4, typeof(System.StringComparison));
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(int), typeof(int)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// The start index and count bound the search window. With "abcabc", "c", start 3 and
			// count 2, only indexes 3 and 4 are checked, so the result is -1.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(char), typeof(int), typeof(int)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			System.StringComparison arg3 = (System.StringComparison)LuaScriptMgr.GetNetObject(L, 5, typeof(System.StringComparison));
			int o = obj.IndexOf(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.IndexOf");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOfAny(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Dispatch is by count: the char set alone, with a start index, or with a start index and
		// a count. The char array is built from the Lua value in slot 2.
		if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
			int o = obj.IndexOfAny(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOfAny(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOfAny(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.IndexOfAny");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Same dispatch shape as IndexOf, but the start index is where the backward search begins.
		// For example, "abab" searched for "ab" gives 2, and from start 1 gives 0.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(char)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(System.StringComparison)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.StringComparison arg1 = (System.StringComparison)LuaScriptMgr.GetNetObject(L, 3, typeof(System.StringComparison));
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(int)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(char), typeof(int)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(int), typeof(System.StringComparison)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.StringComparison arg2 = (System.StringComparison)LuaScriptMgr.GetNetObject(L, 4, typeof(System.StringComparison));
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(int), typeof(int)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// The window runs backward from startIndex for count characters, so count may not
			// exceed startIndex + 1.
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(char), typeof(int), typeof(int)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			System.StringComparison arg3 = (System.StringComparison)LuaScriptMgr.GetNetObject(L, 5, typeof(System.StringComparison));
			int o = obj.LastIndexOf(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.LastIndexOf");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOfAny(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Mirrors IndexOfAny but returns the last match, searching backward from the optional
		// start index.
		if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
			int o = obj.LastIndexOfAny(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.LastIndexOfAny(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.LastIndexOfAny(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.LastIndexOfAny");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PadLeft(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The number is the total width, not the number of characters to add. For example, "7"
		// with 3 gives "  7", and with 3 and 48 gives "007". A width at or below the current
		// length returns the string unchanged.
		if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.PadLeft(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			char arg1 = (char)LuaScriptMgr.GetNumber(L, 3);
			string o = obj.PadLeft(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.PadLeft");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PadRight(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Same width rule, padding on the right. For example, "ab" with 4 and 46 gives "ab..".
		if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.PadRight(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			char arg1 = (char)LuaScriptMgr.GetNumber(L, 3);
			string o = obj.PadRight(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.PadRight");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartsWith(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The two-argument form compares using the current culture. Passing
		// StringComparison.Ordinal as a third argument compares code units instead.
		if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			bool o = obj.StartsWith(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.StringComparison arg1 = (System.StringComparison)LuaScriptMgr.GetNetObject(L, 3, typeof(System.StringComparison));
			bool o = obj.StartsWith(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			System.Globalization.CultureInfo arg2 = (System.Globalization.CultureInfo)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Globalization.CultureInfo));
			bool o = obj.StartsWith(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.StartsWith");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToLower(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Without an argument the current culture's casing rules apply; ToLowerInvariant below
		// ignores culture.
		if (count == 1)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string o = obj.ToLower();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			System.Globalization.CultureInfo arg0 = (System.Globalization.CultureInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Globalization.CultureInfo));
			string o = obj.ToLower(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.ToLower");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToLowerInvariant(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
		string o = obj.ToLowerInvariant();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToUpper(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Same shape as ToLower: the receiver alone, or the receiver plus a CultureInfo.
		if (count == 1)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string o = obj.ToUpper();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			System.Globalization.CultureInfo arg0 = (System.Globalization.CultureInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Globalization.CultureInfo));
			string o = obj.ToUpper(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.ToUpper");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToUpperInvariant(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
		string o = obj.ToUpperInvariant();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		// Both forms push the same string content; the IFormatProvider form ignores the provider.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			System.IFormatProvider arg0 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.ToString");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
		// String.Clone returns the same instance, which is pushed back as an object.
		object o = obj.Clone();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		// Exactly three slots. For example, "ac" with 1 and "b" gives "abc". The index must be
		// between 0 and Length.
		LuaScriptMgr.CheckArgsCount(L, 3);
		string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string o = obj.Insert(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Replace(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// String replacement is tested before char replacement, so two string arguments take the
		// first branch. The char form takes two character codes; for example, 32 and 95 turn
		// spaces into underscores.
		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(string)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			string o = obj.Replace(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(char), typeof(char)))
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 2);
			char arg1 = (char)LuaScriptMgr.GetNumber(L, 3);
			string o = obj.Replace(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.Replace");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Two slots drop everything from the index onward; three slots drop a run of characters.
		// For example, "abcdef" with 2 gives "ab", and with 2 and 2 gives "abef".
		if (count == 2)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.Remove(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			string o = obj.Remove(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.Remove");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Format(IntPtr L)
	{
		// Forms with one to three values are tried first, with the provider variants interleaved
		// by count. After those, any call that starts with a string gathers the remaining slots
		// into an object array. A call that starts with a provider and a format string does the
		// same from slot 3.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(object)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			// Example: Format("{0}!", "hi") gives "hi!". A placeholder index beyond the supplied
			// values throws FormatException.
			string o = string.Format(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IFormatProvider), typeof(string), typeof(object)))
		{
			System.IFormatProvider arg0 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IFormatProvider));
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			object arg2 = LuaScriptMgr.GetVarObject(L, 3);
			string o = string.Format(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(object), typeof(object)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			object arg2 = LuaScriptMgr.GetVarObject(L, 3);
			string o = string.Format(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IFormatProvider), typeof(string), typeof(object), typeof(object)))
		{
			System.IFormatProvider arg0 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IFormatProvider));
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			object arg2 = LuaScriptMgr.GetVarObject(L, 3);
			object arg3 = LuaScriptMgr.GetVarObject(L, 4);
			string o = string.Format(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(object), typeof(object), typeof(object)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			object arg2 = LuaScriptMgr.GetVarObject(L, 3);
			object arg3 = LuaScriptMgr.GetVarObject(L, 4);
			string o = string.Format(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IFormatProvider), typeof(string), typeof(object), typeof(object), typeof(object)))
		{
			System.IFormatProvider arg0 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IFormatProvider));
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			object arg2 = LuaScriptMgr.GetVarObject(L, 3);
			object arg3 = LuaScriptMgr.GetVarObject(L, 4);
			object arg4 = LuaScriptMgr.GetVarObject(L, 5);
			string o = string.Format(arg0, arg1, arg2, arg3, arg4);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count >= 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Slots 2 to count become params. For example, Format("{0}{1}{2}{3}", a, b, c, d) has
			// count 5 and arrives here because the fixed forms stop at three values.
			object[] arg1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
			string o = string.Format(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count >= 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IFormatProvider), typeof(string)))
		{
			System.IFormatProvider arg0 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IFormatProvider));
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			// The provider variant starts collecting at slot 3, so it gathers count - 2 values.
			object[] arg2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			string o = string.Format(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.Format");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Copy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Returns a new string instance with the same content as the argument.
		string o = string.Copy(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Concat(IntPtr L)
	{
		// Typed forms for one to four arguments are tried, with string checks before object
		// checks. Any other count, including zero, uses the object-array form, which joins each
		// value's ToString and treats null as empty.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<string>)))
		{
			System.Collections.Generic.IEnumerable<string> arg0 = (System.Collections.Generic.IEnumerable<string>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<string>));
			string o = string.Concat(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			// A single object gives its ToString result, or an empty string for null.
			string o = string.Concat(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string o = string.Concat(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			string o = string.Concat(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(string)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			string o = string.Concat(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(object), typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			object arg2 = LuaScriptMgr.GetVarObject(L, 3);
			string o = string.Concat(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(string), typeof(string)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			string arg3 = LuaScriptMgr.GetLuaString(L, 4);
			string o = string.Concat(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(object), typeof(object), typeof(object), typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			object arg2 = LuaScriptMgr.GetVarObject(L, 3);
			object arg3 = LuaScriptMgr.GetVarObject(L, 4);
			string o = string.Concat(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count >= 0)
		{
			// With count 0 the array is empty and the result is the empty string.
			object[] arg0 = LuaScriptMgr.GetParamsObject(L, 1, count);
			string o = string.Concat(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count >= 0 && LuaScriptMgr.CheckParamsType(L, typeof(string), 1, count - 0))
		{
			string[] arg0 = LuaScriptMgr.GetParamsString(L, 1, count);
			string o = string.Concat(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: string.Concat");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Intern(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Returns the pooled instance for this content and adds it to the pool if it is not there
		// yet.
		string o = string.Intern(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsInterned(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Returns the pooled instance, or null when this content has not been interned.
		string o = string.IsInterned(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTypeCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
		// Pushes TypeCode.String for a string receiver.
		System.TypeCode o = obj.GetTypeCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string obj = (string)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.String");
		System.CharEnumerator o = obj.GetEnumerator();
		// The CharEnumerator goes to Lua as an object reference through PushObject rather than
		// being turned into a Lua table.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
