/*
 * Binds System.DateTime into Lua. Register hands LuaScriptMgr.RegisterLib a table of callable
 * names and a table of read-only properties, each pointing at a static callback here. Every
 * callback reads its arguments from the Lua stack (slot 1 holds the DateTime itself for instance
 * members), calls the matching DateTime member, pushes the result and returns how many values it
 * pushed. Overloads are told apart first by the argument count from lua_gettop and then, where
 * counts tie, by CheckTypes tests taken in source order, so the first match wins. A call that
 * matches no branch raises a Lua error naming the method.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.DateTime to Lua as "System.DateTime".
/// Left unbound (Lua can't call them): out or ref parameters (TryParse, TryParseExact).
/// </summary>
public class DateTimeWrap
{
	/// <summary>
	/// Pushed to Lua by GetClassType so scripts can get the Type object for DateTime.
	/// </summary>
	static Type classType = typeof(System.DateTime);

	/// <summary>
	/// Must run before any script uses System.DateTime. The names in the two arrays are the only
	/// members Lua can reach.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each pair maps a Lua-visible name to a callback, and New is the constructor, routed to
		// _CreateDateTime. Equals, GetHashCode and ToString here resolve to this class's static
		// IntPtr overloads, because only those fit the LuaCSFunction shape.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Add", Add),
			new LuaMethod("AddDays", AddDays),
			new LuaMethod("AddHours", AddHours),
			new LuaMethod("AddMilliseconds", AddMilliseconds),
			new LuaMethod("AddMinutes", AddMinutes),
			new LuaMethod("AddMonths", AddMonths),
			new LuaMethod("AddSeconds", AddSeconds),
			new LuaMethod("AddTicks", AddTicks),
			new LuaMethod("AddYears", AddYears),
			new LuaMethod("Compare", Compare),
			new LuaMethod("CompareTo", CompareTo),
			new LuaMethod("DaysInMonth", DaysInMonth),
			new LuaMethod("Equals", Equals),
			new LuaMethod("FromBinary", FromBinary),
			new LuaMethod("FromFileTime", FromFileTime),
			new LuaMethod("FromFileTimeUtc", FromFileTimeUtc),
			new LuaMethod("FromOADate", FromOADate),
			new LuaMethod("IsDaylightSavingTime", IsDaylightSavingTime),
			new LuaMethod("SpecifyKind", SpecifyKind),
			new LuaMethod("ToBinary", ToBinary),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("IsLeapYear", IsLeapYear),
			new LuaMethod("Parse", Parse),
			new LuaMethod("ParseExact", ParseExact),
			new LuaMethod("Subtract", Subtract),
			new LuaMethod("ToOADate", ToOADate),
			new LuaMethod("ToFileTime", ToFileTime),
			new LuaMethod("ToFileTimeUtc", ToFileTimeUtc),
			new LuaMethod("ToLocalTime", ToLocalTime),
			new LuaMethod("ToLongDateString", ToLongDateString),
			new LuaMethod("ToLongTimeString", ToLongTimeString),
			new LuaMethod("ToShortDateString", ToShortDateString),
			new LuaMethod("ToShortTimeString", ToShortTimeString),
			new LuaMethod("ToString", ToString),
			new LuaMethod("ToUniversalTime", ToUniversalTime),
			new LuaMethod("GetDateTimeFormats", GetDateTimeFormats),
			new LuaMethod("GetTypeCode", GetTypeCode),
			new LuaMethod("New", _CreateDateTime),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every setter is null, so these are read-only from Lua. MinValue, MaxValue, Now, UtcNow
		// and Today are static and ignore the stack; the rest read the instance at slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("MinValue", get_MinValue, null),
			new LuaField("MaxValue", get_MaxValue, null),
			new LuaField("Date", get_Date, null),
			new LuaField("Day", get_Day, null),
			new LuaField("DayOfWeek", get_DayOfWeek, null),
			new LuaField("DayOfYear", get_DayOfYear, null),
			new LuaField("Hour", get_Hour, null),
			new LuaField("Kind", get_Kind, null),
			new LuaField("Millisecond", get_Millisecond, null),
			new LuaField("Minute", get_Minute, null),
			new LuaField("Month", get_Month, null),
			new LuaField("Now", get_Now, null),
			new LuaField("UtcNow", get_UtcNow, null),
			new LuaField("Second", get_Second, null),
			new LuaField("Ticks", get_Ticks, null),
			new LuaField("TimeOfDay", get_TimeOfDay, null),
			new LuaField("Today", get_Today, null),
			new LuaField("Year", get_Year, null),
		};

		// ValueType is given as the base type, matching DateTime being a struct.
		LuaScriptMgr.RegisterLib(L, "System.DateTime", typeof(System.DateTime), regs, fields, typeof(System.ValueType));
	}

	/// <summary>
	/// The attribute marks each callback as callable from native Lua code, which ahead-of-time Mono
	/// platforms need for delegates handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDateTime(IntPtr L)
	{
		// The argument count picks the constructor. 0 gives the default value with Ticks 0, 1 is a
		// tick count, 2 is ticks and a DateTimeKind, and 3 is year, month and day. There is no
		// 5-argument form, so New with five numbers falls through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.DateTime obj = new System.DateTime();
			LuaScriptMgr.PushValue(L, obj);
			// Each branch returns 1 because it pushed one value, and Lua takes that many results
			// off the top of the stack.
			return 1;
		}
		else if (count == 1)
		{
			// The number is cast to long, dropping any fraction. One tick is 100 nanoseconds, so
			// New(10000000) is one second after MinValue.
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			System.DateTime obj = new System.DateTime(arg0);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			// Slot 2 is taken as a .NET object and unboxed to DateTimeKind.
			System.DateTimeKind arg1 = (System.DateTimeKind)LuaScriptMgr.GetNetObject(L, 2, typeof(System.DateTimeKind));
			System.DateTime obj = new System.DateTime(arg0, arg1);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 3)
		{
			// Each part is cast to int, which drops fractions, so 3.9 passed as the month becomes
			// month 3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The DateTime constructor throws for parts out of range, such as month 13 or day 31
			// in a 30-day month.
			System.DateTime obj = new System.DateTime(arg0, arg1, arg2);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 4)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The calendar interprets year, month and day, so the same three numbers give a
			// different instant under a non-Gregorian calendar.
			System.Globalization.Calendar arg3 = (System.Globalization.Calendar)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Globalization.Calendar));
			System.DateTime obj = new System.DateTime(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 6)
		{
			// Six numbers are year, month, day, hour, minute and second. No type check is made
			// because this count has only one overload.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
			System.DateTime obj = new System.DateTime(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 7 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(System.DateTimeKind)))
		{
			// Three 7-argument overloads differ only in the last slot: a DateTimeKind, a
			// millisecond int or a Calendar. CheckTypes is tried in that order and the first that
			// passes is used, so reordering the branches can change which constructor a call
			// reaches.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
			System.DateTimeKind arg6 = (System.DateTimeKind)LuaScriptMgr.GetNetObject(L, 7, typeof(System.DateTimeKind));
			System.DateTime obj = new System.DateTime(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 7 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int)))
		{
			// This branch reads slot 7 as milliseconds, 0 to 999.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
			int arg6 = (int)LuaScriptMgr.GetNumber(L, 7);
			System.DateTime obj = new System.DateTime(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 7 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(System.Globalization.Calendar)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
			System.Globalization.Calendar arg6 = (System.Globalization.Calendar)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Globalization.Calendar));
			System.DateTime obj = new System.DateTime(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 8 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(System.DateTimeKind)))
		{
			// Eight arguments add milliseconds and then either a kind or a calendar in slot 8,
			// again decided by CheckTypes in source order.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
			int arg6 = (int)LuaScriptMgr.GetNumber(L, 7);
			System.DateTimeKind arg7 = (System.DateTimeKind)LuaScriptMgr.GetNetObject(L, 8, typeof(System.DateTimeKind));
			System.DateTime obj = new System.DateTime(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 8 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(System.Globalization.Calendar)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
			int arg6 = (int)LuaScriptMgr.GetNumber(L, 7);
			System.Globalization.Calendar arg7 = (System.Globalization.Calendar)LuaScriptMgr.GetNetObject(L, 8, typeof(System.Globalization.Calendar));
			System.DateTime obj = new System.DateTime(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 9)
		{
			// Nine arguments have only one form, with the calendar in slot 8 and the kind in slot
			// 9, so the count alone selects it.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
			int arg6 = (int)LuaScriptMgr.GetNumber(L, 7);
			System.Globalization.Calendar arg7 = (System.Globalization.Calendar)LuaScriptMgr.GetNetObject(L, 8, typeof(System.Globalization.Calendar));
			// Calendar and kind are both read as .NET objects from slots 8 and 9 and cast to their
			// types.
			System.DateTimeKind arg8 = (System.DateTimeKind)LuaScriptMgr.GetNetObject(L, 9, typeof(System.DateTimeKind));
			System.DateTime obj = new System.DateTime(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return, so the return 0 below is never
			// reached. It is there because C# requires a return on every path.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.DateTime.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type object, not a DateTime value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinValue(IntPtr L)
	{
		// Static fields read nothing from the stack and push a fresh value each time.
		LuaScriptMgr.PushValue(L, System.DateTime.MinValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxValue(IntPtr L)
	{
		LuaScriptMgr.PushValue(L, System.DateTime.MaxValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Date(IntPtr L)
	{
		// For instance getters, slot 1 is the value being indexed. If no object is there, the
		// message says whether a table lacked the member or a nil was indexed. Because luaL_error
		// does not return, the cast below only ever sees a non-null o.
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Date");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Date on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		// Date keeps the Kind and sets the time to midnight. It goes out through PushValue because
		// it is a DateTime, while the int getters use Push.
		LuaScriptMgr.PushValue(L, obj.Date);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Day(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Day");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Day on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		// Day runs from 1 to 31 in the Gregorian calendar.
		LuaScriptMgr.Push(L, obj.Day);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DayOfWeek(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DayOfWeek");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DayOfWeek on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		// DayOfWeek is an enum and is pushed as one; Sunday is 0 and Saturday is 6.
		LuaScriptMgr.Push(L, obj.DayOfWeek);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DayOfYear(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DayOfYear");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DayOfYear on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		// DayOfYear runs from 1 to 366, reaching 366 only in a leap year.
		LuaScriptMgr.Push(L, obj.DayOfYear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hour(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Hour");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Hour on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		// Hour runs from 0 to 23 on a 24-hour clock.
		LuaScriptMgr.Push(L, obj.Hour);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Kind(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Kind");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Kind on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		// Kind is Utc, Local or Unspecified, and it governs what ToLocalTime and ToUniversalTime
		// do.
		LuaScriptMgr.Push(L, obj.Kind);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Millisecond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Millisecond");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Millisecond on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		// Millisecond runs from 0 to 999 and drops sub-millisecond ticks. For example, 12345 ticks
		// past a whole second give 1.
		LuaScriptMgr.Push(L, obj.Millisecond);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Minute(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Minute");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Minute on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		LuaScriptMgr.Push(L, obj.Minute);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Month(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Month");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Month on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		LuaScriptMgr.Push(L, obj.Month);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Now(IntPtr L)
	{
		// Now and UtcNow read the clock on each access, so two reads in one script can differ. Now
		// has Local kind and UtcNow has Utc kind.
		LuaScriptMgr.PushValue(L, System.DateTime.Now);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UtcNow(IntPtr L)
	{
		LuaScriptMgr.PushValue(L, System.DateTime.UtcNow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Second(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Second");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Second on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		LuaScriptMgr.Push(L, obj.Second);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Ticks(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Ticks");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Ticks on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		// Ticks is a long count of 100-nanosecond units since MinValue.
		LuaScriptMgr.Push(L, obj.Ticks);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeOfDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TimeOfDay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TimeOfDay on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		// TimeOfDay is the time since midnight as a TimeSpan; for example, 90 minutes past
		// midnight gives 01:30:00.
		LuaScriptMgr.PushValue(L, obj.TimeOfDay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Today(IntPtr L)
	{
		// Today is the local date at midnight, with Local kind.
		LuaScriptMgr.PushValue(L, System.DateTime.Today);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Year(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Year");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Year on a nil value");
			}
		}

		System.DateTime obj = (System.DateTime)o;
		// Year runs from 1 to 9999.
		LuaScriptMgr.Push(L, obj.Year);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// CheckArgsCount demands exactly two slots: the instance and the TimeSpan.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		System.TimeSpan arg0 = (System.TimeSpan)LuaScriptMgr.GetNetObject(L, 2, typeof(System.TimeSpan));
		// DateTime is immutable, so obj.Add returns a new value rather than changing obj.
		System.DateTime o = obj.Add(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddDays(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf reads the instance at slot 1 by the type name given; colon calls such
		// as dt:AddDays(1) put dt there.
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// The day count is a double, so AddDays(1.5) adds 36 hours.
		double arg0 = (double)LuaScriptMgr.GetNumber(L, 2);
		System.DateTime o = obj.AddDays(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddHours(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// AddHours(24) gives the same result as AddDays(1), and the kind is kept.
		double arg0 = (double)LuaScriptMgr.GetNumber(L, 2);
		System.DateTime o = obj.AddHours(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMilliseconds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		double arg0 = (double)LuaScriptMgr.GetNumber(L, 2);
		System.DateTime o = obj.AddMilliseconds(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMinutes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// The minute count is a double, so AddMinutes(90) adds one hour and thirty minutes.
		double arg0 = (double)LuaScriptMgr.GetNumber(L, 2);
		System.DateTime o = obj.AddMinutes(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMonths(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// Months are cast to int, so 1.9 becomes 1. When the target month is shorter, the day is
		// clamped to its last day; for example, day 31 plus one month into a 30-day month gives
		// day 30.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.DateTime o = obj.AddMonths(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddSeconds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// AddSeconds(-60) moves back one minute. A result before MinValue or after MaxValue
		// throws.
		double arg0 = (double)LuaScriptMgr.GetNumber(L, 2);
		System.DateTime o = obj.AddSeconds(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTicks(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// Ticks are cast to long, so AddTicks(10000) adds one millisecond.
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 2);
		System.DateTime o = obj.AddTicks(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddYears(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// AddYears clamps a leap day to day 28 when the target year is not a leap year.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.DateTime o = obj.AddYears(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Compare(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
		System.DateTime arg1 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 2, typeof(System.DateTime));
		// Compare returns a negative number, zero or a positive number as arg0 is earlier than,
		// equal to or later than arg1. Only ticks are compared; Kind is ignored.
		int o = System.DateTime.Compare(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The DateTime test runs first, and the object branch handles only what that test rejects.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime), typeof(System.DateTime)))
		{
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 2, typeof(System.DateTime));
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime), typeof(object)))
		{
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// CompareTo(object) returns 1 for null and throws ArgumentException for an argument
			// that is not a DateTime, such as a Lua string.
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.DateTime.CompareTo");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DaysInMonth(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// DaysInMonth counts the days in the given month of the given year, giving 29 for month 2
		// of a leap year. A month outside 1 to 12 throws.
		int o = System.DateTime.DaysInMonth(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// With two DateTimes, the static Equals compares ticks only, so two values with equal
		// ticks but different Kind are equal.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime), typeof(System.DateTime)))
		{
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
			System.DateTime arg1 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 2, typeof(System.DateTime));
			bool o = System.DateTime.Equals(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime), typeof(object)))
		{
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			// Any other second argument goes to Equals(object), which returns false unless the
			// argument is a DateTime with the same ticks, so a Lua number always compares unequal.
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.DateTime.Equals");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromBinary(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// FromBinary reverses ToBinary, recovering both the ticks and the Kind from the one long.
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
		System.DateTime o = System.DateTime.FromBinary(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromFileTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
		// FromFileTime gives a Local-kind value and FromFileTimeUtc gives a Utc-kind value from
		// the same file-time count.
		System.DateTime o = System.DateTime.FromFileTime(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromFileTimeUtc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
		System.DateTime o = System.DateTime.FromFileTimeUtc(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromOADate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// An OLE Automation date is a day count with the fraction as the time of day, so 0.5 is
		// noon of its base day.
		double arg0 = (double)LuaScriptMgr.GetNumber(L, 1);
		System.DateTime o = System.DateTime.FromOADate(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDaylightSavingTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// Uses the local time zone's rules to judge this value.
		bool o = obj.IsDaylightSavingTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SpecifyKind(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(System.DateTime));
		System.DateTimeKind arg1 = (System.DateTimeKind)LuaScriptMgr.GetNetObject(L, 2, typeof(System.DateTimeKind));
		// SpecifyKind only relabels the kind; the ticks, and so the clock reading, stay the same.
		System.DateTime o = System.DateTime.SpecifyKind(arg0, arg1);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBinary(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// ToBinary packs Kind into the top bits of the long alongside the ticks, so FromBinary can
		// restore both. A Local value is stored as UTC ticks and shifted back to local time when
		// it is read.
		long o = obj.ToBinary();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLeapYear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// A year is a leap year when it is divisible by 4, except for centuries not divisible by
		// 400. Years outside 1 to 9999 throw.
		bool o = System.DateTime.IsLeapYear(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Parse(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// One argument parses with the current culture, two add a format provider, and three add
		// DateTimeStyles. A string that is not a date throws FormatException.
		if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Text with a numeric day and month is read in the current culture's order, so the
			// same string can give different results on different devices.
			System.DateTime o = System.DateTime.Parse(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			System.DateTime o = System.DateTime.Parse(arg0, arg1);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 3)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			System.Globalization.DateTimeStyles arg2 = (System.Globalization.DateTimeStyles)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Globalization.DateTimeStyles));
			System.DateTime o = System.DateTime.Parse(arg0, arg1, arg2);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.DateTime.Parse");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseExact(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Three arguments are the text, one format and a provider. There is no type check because
		// that count has only one form.
		if (count == 3)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			System.IFormatProvider arg2 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IFormatProvider));
			// ParseExact throws FormatException unless the text matches the format exactly; for
			// example, 14-05 against the format HH:mm fails because the separator differs.
			System.DateTime o = System.DateTime.ParseExact(arg0, arg1, arg2);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(System.IFormatProvider), typeof(System.Globalization.DateTimeStyles)))
		{
			// Four arguments take either one format string or an array of formats in slot 2. The
			// single-string test is tried first, and with an array the text only has to match one
			// of the formats.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			System.IFormatProvider arg2 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IFormatProvider));
			System.Globalization.DateTimeStyles arg3 = (System.Globalization.DateTimeStyles)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Globalization.DateTimeStyles));
			System.DateTime o = System.DateTime.ParseExact(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string[]), typeof(System.IFormatProvider), typeof(System.Globalization.DateTimeStyles)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string[] arg1 = LuaScriptMgr.GetArrayString(L, 2);
			System.IFormatProvider arg2 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IFormatProvider));
			System.Globalization.DateTimeStyles arg3 = (System.Globalization.DateTimeStyles)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Globalization.DateTimeStyles));
			System.DateTime o = System.DateTime.ParseExact(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.DateTime.ParseExact");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Subtract(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// DateTime minus DateTime gives a TimeSpan, and DateTime minus TimeSpan gives a DateTime,
		// with the DateTime test tried first. For example, 10:30 minus 09:00 on the same day gives
		// a TimeSpan of 01:30:00.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime), typeof(System.DateTime)))
		{
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			System.DateTime arg0 = (System.DateTime)LuaScriptMgr.GetNetObject(L, 2, typeof(System.DateTime));
			// Subtraction ignores Kind, so a Utc value minus a Local one is just the difference in
			// ticks.
			System.TimeSpan o = obj.Subtract(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime), typeof(System.TimeSpan)))
		{
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			System.TimeSpan arg0 = (System.TimeSpan)LuaScriptMgr.GetNetObject(L, 2, typeof(System.TimeSpan));
			System.DateTime o = obj.Subtract(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.DateTime.Subtract");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToOADate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// ToOADate returns days as a double with the fraction as the time of day, the inverse of
		// FromOADate.
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		double o = obj.ToOADate();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToFileTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// ToFileTime first converts to UTC, treating an Unspecified kind as local. ToFileTimeUtc
		// treats Unspecified as already UTC.
		long o = obj.ToFileTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToFileTimeUtc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		long o = obj.ToFileTimeUtc();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToLocalTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// ToLocalTime treats an Unspecified value as UTC and returns a Local value unchanged.
		System.DateTime o = obj.ToLocalTime();
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToLongDateString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// These four string forms use the current culture's long and short patterns, so their text
		// depends on the device's settings.
		string o = obj.ToLongDateString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToLongTimeString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		string o = obj.ToLongTimeString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToShortDateString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		string o = obj.ToShortDateString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToShortTimeString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		string o = obj.ToShortTimeString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// With the instance alone, the current culture's general format is used.
		if (count == 1)
		{
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			string o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime), typeof(string)))
		{
			// A format string is tested before a provider; for example, dt:ToString with HH:mm
			// gives a 24-hour time such as 14:05.
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime), typeof(System.IFormatProvider)))
		{
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			System.IFormatProvider arg0 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			// Three arguments are a format and a provider, with no type check.
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IFormatProvider));
			string o = obj.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.DateTime.ToString");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToUniversalTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// ToUniversalTime treats an Unspecified value as local and returns a Utc value unchanged.
		System.DateTime o = obj.ToUniversalTime();
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDateTimeFormats(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// With the instance alone, every standard format is applied, giving many strings for
			// one value.
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			string[] o = obj.GetDateTimeFormats();
			// The result is a string array, so it is pushed with PushArray.
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime), typeof(char)))
		{
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			// The format char arrives as a number and is cast, so 100 becomes 'd', the short-date
			// specifier.
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 2);
			string[] o = obj.GetDateTimeFormats(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.DateTime), typeof(System.IFormatProvider)))
		{
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			System.IFormatProvider arg0 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			// A provider gives that culture's patterns for every standard format char.
			string[] o = obj.GetDateTimeFormats(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
			// Three arguments are a format char and a provider, with no type check.
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 2);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IFormatProvider));
			string[] o = obj.GetDateTimeFormats(arg0, arg1);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.DateTime.GetDateTimeFormats");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTypeCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.DateTime obj = (System.DateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.DateTime");
		// The result is TypeCode.DateTime for any instance.
		System.TypeCode o = obj.GetTypeCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
