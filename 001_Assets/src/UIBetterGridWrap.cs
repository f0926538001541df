/*
 * Exposes the UIBetterGrid component to Lua scripts. Register builds a table of named methods and
 * a table of fields with getter and setter callbacks, then passes both to LuaScriptMgr.RegisterLib
 * under the name UIBetterGrid. Each callback receives the Lua state pointer and reads its
 * arguments by stack slot, with the grid instance in slot 1. It converts those arguments, forwards
 * them to the grid, pushes any result, and returns how many values it pushed. Field accessors
 * share one null-check pattern, and setters take the new value from slot 3. Register has to run
 * before any Lua code uses UIBetterGrid.
 */
using LuaInterface;

public class UIBetterGridWrap
{
	/// <summary>
	/// Cached once per process and pushed by GetClassType, so each call from Lua gets the same Type
	/// object.
	/// </summary>
	static System.Type classType = typeof(UIBetterGrid);

	public static void Register(System.IntPtr L)
	{
		// The string keys are the names Lua code calls. "New" maps to a function that only raises
		// an error, and "__eq" is the Lua equality metamethod, so == between two grids in Lua goes
		// through Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitGridView", InitGridView),
			new LuaMethod("SortBasedOnScrollMovement", SortBasedOnScrollMovement),
			new LuaMethod("SortAlphabetically", SortAlphabetically),
			new LuaMethod("ResetPosition", ResetPosition),
			new LuaMethod("ResetChildPositions", ResetChildPositions),
			new LuaMethod("GetNameArrs", GetNameArrs),
			new LuaMethod("showItemIndex", showItemIndex),
			new LuaMethod("WrapContent", WrapContent),
			new LuaMethod("New", _CreateUIBetterGrid),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter and a setter by member name. IsRestrict has a null getter, so
		// only its setter is registered.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("cellWidth", get_cellWidth, set_cellWidth),
			new LuaField("cellHeight", get_cellHeight, set_cellHeight),
			new LuaField("perCellCount", get_perCellCount, set_perCellCount),
			new LuaField("cacheCount", get_cacheCount, set_cacheCount),
			new LuaField("Islua", get_Islua, set_Islua),
			new LuaField("layerName", get_layerName, set_layerName),
			new LuaField("mChildren", get_mChildren, set_mChildren),
			new LuaField("Call", get_Call, set_Call),
			new LuaField("createCount", get_createCount, set_createCount),
			new LuaField("IsResetPosition", get_IsResetPosition, set_IsResetPosition),
			new LuaField("IsRestrict", null, set_IsRestrict),
		};

		// MonoBehaviour is given as the base type alongside the grid's own method and field
		// tables.
		LuaScriptMgr.RegisterLib(L, "UIBetterGrid", typeof(UIBetterGrid), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIBetterGrid(System.IntPtr L)
	{
		// In standard Lua, luaL_error raises the error and does not return to the caller. The
		// return statement below only satisfies the C# compiler.
		LuaDLL.luaL_error(L, "UIBetterGrid class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the System.Type for UIBetterGrid and reports one return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellWidth(System.IntPtr L)
	{
		// Getter pattern: fetch the object in slot 1 and cast it directly. A value that is not a
		// UIBetterGrid makes the cast throw InvalidCastException rather than yield null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		// The null branch tells two cases apart by the Lua type of slot 1. A table there means the
		// member name is unknown for that table, and anything else is reported as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cellWidth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cellWidth on a nil value");
			}
		}

		// The read below is reached only when obj is non-null, because luaL_error leaves the
		// function on the null path.
		LuaScriptMgr.Push(L, obj.cellWidth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellHeight(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cellHeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cellHeight on a nil value");
			}
		}

		// Pushes the current value as a Lua number, and returning 1 tells Lua one value is on the
		// stack.
		LuaScriptMgr.Push(L, obj.cellHeight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_perCellCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name perCellCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index perCellCount on a nil value");
			}
		}

		// Same pattern as cellWidth. The value is read live from the component, so Lua sees any
		// change the grid made to it.
		LuaScriptMgr.Push(L, obj.perCellCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cacheCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cacheCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cacheCount on a nil value");
			}
		}

		// The value comes straight from the instance's field, with no caching in the wrapper.
		LuaScriptMgr.Push(L, obj.cacheCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Islua(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Islua");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Islua on a nil value");
			}
		}

		// Pushed as a Lua boolean.
		LuaScriptMgr.Push(L, obj.Islua);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layerName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name layerName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index layerName on a nil value");
			}
		}

		// Pushed as a Lua string.
		LuaScriptMgr.Push(L, obj.layerName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mChildren(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChildren");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChildren on a nil value");
			}
		}

		// Uses PushObject instead of a typed Push overload, because BetterList has no primitive
		// Lua form and goes to Lua as a .NET object.
		LuaScriptMgr.PushObject(L, obj.mChildren);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Call(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Call");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Call on a nil value");
			}
		}

		// Pushes whatever delegate the grid currently holds in Call, which may be a C# delegate or
		// a wrapper built by set_Call.
		LuaScriptMgr.Push(L, obj.Call);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_createCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name createCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index createCount on a nil value");
			}
		}

		// Same getter pattern as the other numeric fields.
		LuaScriptMgr.Push(L, obj.createCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsResetPosition(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsResetPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsResetPosition on a nil value");
			}
		}

		// Pushed as a Lua boolean.
		LuaScriptMgr.Push(L, obj.IsResetPosition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellWidth(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cellWidth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cellWidth on a nil value");
			}
		}

		// Setter pattern: the value is read from slot 3. The Lua number arrives as a double and
		// the int cast truncates toward zero, so 12.9 becomes 12 and -3.7 becomes -3.
		obj.cellWidth = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellHeight(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cellHeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cellHeight on a nil value");
			}
		}

		// Same truncation as cellWidth, so 40.5 becomes 40.
		obj.cellHeight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_perCellCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name perCellCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index perCellCount on a nil value");
			}
		}

		// Truncated to int like the other numeric setters, so 3.9 becomes 3.
		obj.perCellCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cacheCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cacheCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cacheCount on a nil value");
			}
		}

		// Truncated to int, so 10.2 becomes 10.
		obj.cacheCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Islua(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Islua");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Islua on a nil value");
			}
		}

		// The value in slot 3 is converted to bool by LuaScriptMgr.GetBoolean.
		obj.Islua = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_layerName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name layerName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index layerName on a nil value");
			}
		}

		// The value in slot 3 is read as a string.
		obj.layerName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mChildren(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChildren");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChildren on a nil value");
			}
		}

		// GetNetObject is given the expected list type, and the result is cast before it replaces
		// the grid's children list.
		obj.mChildren = (BetterList<UnityEngine.Transform>)LuaScriptMgr.GetNetObject(L, 3, typeof(BetterList<UnityEngine.Transform>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Call(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Call");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Call on a nil value");
			}
		}
		// The value's Lua type decides how Call is set. Anything other than a Lua function is
		// treated as a .NET BatterCall delegate object already wrapped for Lua.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			obj.Call = (UIBetterGrid.BatterCall)LuaScriptMgr.GetNetObject(L, 3, typeof(UIBetterGrid.BatterCall));
		}
		else
		{
			// For a Lua function, a C# closure is built that captures both the LuaFunction and the
			// state pointer L. When the grid later invokes Call, the callback runs on that same
			// Lua state.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.Call = (param0) => 
			{
				// BeginPCall records the stack top, the single argument is pushed, and PCall
				// invokes the function with one argument. EndPCall then restores the stack to the
				// recorded top so repeated invocations do not leave values behind.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_createCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name createCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index createCount on a nil value");
			}
		}

		// Truncated to int, so 7.8 becomes 7.
		obj.createCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsResetPosition(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsResetPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsResetPosition on a nil value");
			}
		}

		// The value in slot 3 is converted to bool and stored on the instance.
		obj.IsResetPosition = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsRestrict(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIBetterGrid obj = (UIBetterGrid)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsRestrict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsRestrict on a nil value");
			}
		}

		// This is the only accessor registered for IsRestrict, so Lua can write it but has no
		// getter to read it back.
		obj.IsRestrict = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitGridView(System.IntPtr L)
	{
		// Five stack values are required: the grid itself plus four arguments.
		LuaScriptMgr.CheckArgsCount(L, 5);
		// GetUnityObjectSelf fetches slot 1 as the UIBetterGrid receiver, and the string names the
		// type for its own checks.
		UIBetterGrid obj = (UIBetterGrid)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIBetterGrid");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		// Unlike set_Call, the Lua function is handed to InitGridView as a LuaFunction object and
		// is not wrapped in a delegate here.
		LuaInterface.LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		// The numeric argument is truncated to int before the call, so 20.6 becomes 20.
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		obj.InitGridView(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortBasedOnScrollMovement(System.IntPtr L)
	{
		// Takes only the receiver, so calling it with extra arguments fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIBetterGrid obj = (UIBetterGrid)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIBetterGrid");
		obj.SortBasedOnScrollMovement();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortAlphabetically(System.IntPtr L)
	{
		// Same shape as SortBasedOnScrollMovement: receiver only, nothing returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIBetterGrid obj = (UIBetterGrid)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIBetterGrid");
		obj.SortAlphabetically();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetPosition(System.IntPtr L)
	{
		// Receiver only, and the call pushes nothing back to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIBetterGrid obj = (UIBetterGrid)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIBetterGrid");
		obj.ResetPosition();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetChildPositions(System.IntPtr L)
	{
		// Receiver only, and returning 0 means Lua sees no result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIBetterGrid obj = (UIBetterGrid)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIBetterGrid");
		obj.ResetChildPositions();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNameArrs(System.IntPtr L)
	{
		// Takes the receiver plus three numbers, each truncated to int, so 2.7 becomes 2.
		LuaScriptMgr.CheckArgsCount(L, 4);
		UIBetterGrid obj = (UIBetterGrid)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIBetterGrid");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int[] o = obj.GetNameArrs(arg0, arg1, arg2);
		// The int array returned by GetNameArrs is converted by PushArray, and returning 1 exposes
		// that single value to Lua.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int showItemIndex(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIBetterGrid obj = (UIBetterGrid)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIBetterGrid");
		// The index is truncated to int before it reaches showItemIndex, so 4.9 becomes 4.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.showItemIndex(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WrapContent(System.IntPtr L)
	{
		// Receiver only, and WrapContent's effect stays on the component with nothing pushed.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIBetterGrid obj = (UIBetterGrid)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIBetterGrid");
		obj.WrapContent();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" cast turns any value that is not a UnityEngine.Object into null, so comparing
		// two such values yields true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded == operator, which also treats a destroyed object
		// as equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
