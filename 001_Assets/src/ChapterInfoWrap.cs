/*
 * Makes ChapterInfo usable from Lua as the "ChapterInfo" library: scripts can construct it, call
 * GetFuben, and read or write seven fields through getter and setter pairs. Each accessor resolves
 * slot 1 to the ChapterInfo instance and raises a Lua error when that slot holds none. Getters
 * push one value; setters take the new value from slot 3 and push nothing. Numeric fields arrive
 * as Lua numbers truncated to int, and the two flags as booleans. m_Config and dic_FuBens travel
 * as wrapped .NET objects.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class ChapterInfoWrap
{
	private static Type classType = typeof(ChapterInfo);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetFuben", GetFuben),
			new LuaMethod("New", _CreateChapterInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter, so every listed field is writable from Lua as
		// well as readable.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_ChapterID", get_m_ChapterID, set_m_ChapterID),
			new LuaField("m_ChapterType", get_m_ChapterType, set_m_ChapterType),
			new LuaField("m_LimitLevel", get_m_LimitLevel, set_m_LimitLevel),
			new LuaField("m_IsOpen", get_m_IsOpen, set_m_IsOpen),
			new LuaField("m_IsNew", get_m_IsNew, set_m_IsNew),
			new LuaField("m_Config", get_m_Config, set_m_Config),
			new LuaField("dic_FuBens", get_dic_FuBens, set_dic_FuBens),
		};
		LuaScriptMgr.RegisterLib(L, "ChapterInfo", classType, regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateChapterInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		// Zero arguments call the default constructor and one argument calls the int constructor;
		// ChapterInfo.New(2.9) passes 2 because the cast truncates toward zero.
		if (count == 0)
		{
			ChapterInfo obj = new ChapterInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// New has no self slot, so the constructor argument is read from slot 1.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			ChapterInfo obj = new ChapterInfo(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ChapterInfo.New");
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ChapterID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		// A null object means slot 1 held no wrapped ChapterInfo: a Lua table gets the
		// unknown-member message, anything else the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ChapterID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ChapterID on a nil value");
			}
		}

		// Int and bool fields go back through Push as plain Lua values.
		LuaScriptMgr.Push(L, obj.m_ChapterID);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ChapterType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ChapterType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ChapterType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_ChapterType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_LimitLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_LimitLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_LimitLevel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_LimitLevel);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_IsOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_IsOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_IsOpen on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_IsOpen);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_IsNew(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_IsNew");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_IsNew on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_IsNew);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Config(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Config");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Config on a nil value");
			}
		}

		// m_Config and dic_FuBens go through PushObject instead, so Lua receives a wrapped .NET
		// object.
		LuaScriptMgr.PushObject(L, obj.m_Config);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic_FuBens(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_FuBens");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_FuBens on a nil value");
			}
		}

		// The whole Dictionary<int, FuBenInfo> is pushed as one value.
		LuaScriptMgr.PushObject(L, obj.dic_FuBens);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ChapterID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ChapterID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ChapterID on a nil value");
			}
		}

		// The new value sits in slot 3; GetNumber yields a double, so assigning 4.7 stores 4 and
		// -1.5 stores -1.
		obj.m_ChapterID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ChapterType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ChapterType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ChapterType on a nil value");
			}
		}

		// Same truncation as m_ChapterID.
		obj.m_ChapterType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_LimitLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_LimitLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_LimitLevel on a nil value");
			}
		}

		obj.m_LimitLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_IsOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_IsOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_IsOpen on a nil value");
			}
		}

		obj.m_IsOpen = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_IsNew(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_IsNew");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_IsNew on a nil value");
			}
		}

		// m_IsNew, like m_IsOpen, takes its value from slot 3 through GetBoolean.
		obj.m_IsNew = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Config(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Config");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Config on a nil value");
			}
		}

		// Slot 3 must hold a value that GetNetObject can turn into a Chapter.
		obj.m_Config = (Chapter)LuaScriptMgr.GetNetObject(L, 3, typeof(Chapter));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dic_FuBens(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterInfo obj = (ChapterInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_FuBens");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_FuBens on a nil value");
			}
		}

		// Assigning replaces the whole dictionary reference; entries are not merged into the
		// existing one.
		obj.dic_FuBens = (System.Collections.Generic.Dictionary<int, FuBenInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, FuBenInfo>));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFuben(IntPtr L)
	{
		// Exactly two values are required: the ChapterInfo in slot 1 and a number in slot 2. The
		// number is truncated to int, so info:GetFuben(3.9) asks for 3.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ChapterInfo obj = (ChapterInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChapterInfo");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		FuBenInfo o = obj.GetFuben(arg0);
		// The FuBenInfo result goes back as one value through PushObject.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
