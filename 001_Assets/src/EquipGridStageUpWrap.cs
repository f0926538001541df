/*
 * Exposes the EquipGridStageUp class to Lua scripts through the LuaInterface bridge. Register
 * installs two tables under the Lua name "EquipGridStageUp". The method table holds the
 * constructor, a type query, the static Get lookup and the dic_Serialize, CollectStr and Write
 * calls. The field table pairs each exposed member with a getter and a setter callback. Every
 * callback takes the raw Lua state, reads its arguments from fixed stack slots, forwards them to
 * EquipGridStageUp and returns how many values it pushed back. Instance accessors take their
 * object from slot 1, while m_dic and dic are static, so changes made through them are seen by
 * every caller.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Instances carry no state; all of the work is done by the static callbacks below.
/// </summary>
public class EquipGridStageUpWrap
{
	public EquipGridStageUpWrap()
	{
	}

	/// <summary>
	/// Cached Type that GetClassType hands back to Lua, so each call pushes this same Type object.
	/// </summary>
	static Type classType = typeof(EquipGridStageUp);

	/// <summary>
	/// Lua can reach these members by the name "EquipGridStageUp" only after this call has passed
	/// both tables to RegisterLib.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", new LuaCSFunction(EquipGridStageUpWrap.dic_Serialize)),
			new LuaMethod("Get", new LuaCSFunction(EquipGridStageUpWrap.Get)),
			new LuaMethod("CollectStr", new LuaCSFunction(EquipGridStageUpWrap.CollectStr)),
			new LuaMethod("Write", new LuaCSFunction(EquipGridStageUpWrap.Write)),
			new LuaMethod("New", new LuaCSFunction(EquipGridStageUpWrap._CreateEquipGridStageUp)),
			new LuaMethod("GetClassType", new LuaCSFunction(EquipGridStageUpWrap.GetClassType))
		};
		// Each entry pairs a Lua-visible member name with its getter and setter. dic is given a
		// null setter, so unlike m_dic it has no write path through this table.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("Id", new LuaCSFunction(EquipGridStageUpWrap.get_Id), new LuaCSFunction(EquipGridStageUpWrap.set_Id)),
			new LuaField("index", new LuaCSFunction(EquipGridStageUpWrap.get_index), new LuaCSFunction(EquipGridStageUpWrap.set_index)),
			new LuaField("Stage", new LuaCSFunction(EquipGridStageUpWrap.get_Stage), new LuaCSFunction(EquipGridStageUpWrap.set_Stage)),
			new LuaField("Precondition", new LuaCSFunction(EquipGridStageUpWrap.get_Precondition), new LuaCSFunction(EquipGridStageUpWrap.set_Precondition)),
			new LuaField("limitlv", new LuaCSFunction(EquipGridStageUpWrap.get_limitlv), new LuaCSFunction(EquipGridStageUpWrap.set_limitlv)),
			new LuaField("StageUpCost", new LuaCSFunction(EquipGridStageUpWrap.get_StageUpCost), new LuaCSFunction(EquipGridStageUpWrap.set_StageUpCost)),
			new LuaField("Equipmentupdateamount", new LuaCSFunction(EquipGridStageUpWrap.get_Equipmentupdateamount), new LuaCSFunction(EquipGridStageUpWrap.set_Equipmentupdateamount)),
			new LuaField("m_dic", new LuaCSFunction(EquipGridStageUpWrap.get_m_dic), new LuaCSFunction(EquipGridStageUpWrap.set_m_dic)),
			new LuaField("dic", new LuaCSFunction(EquipGridStageUpWrap.get_dic), null)
		};
		LuaScriptMgr.RegisterLib(L, "EquipGridStageUp", typeof(EquipGridStageUp), array, array2, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method so it can be handed to native Lua as a
	/// LuaCSFunction, which ahead-of-time compiled platforms require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipGridStageUp(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the count of arguments
		// passed to New.
		int num = LuaDLL.lua_gettop(L);
		// Only the zero-argument form builds an object; New(1), or any other arity, goes to the
		// error branch.
		if (num == 0)
		{
			EquipGridStageUp obj = new EquipGridStageUp();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// luaL_error raises a Lua error carrying this message, so the return below only satisfies
		// the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: EquipGridStageUp.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes one result, the System.Type of EquipGridStageUp.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// Slot 1 holds the Lua value the field is read from; its C# object is fetched and cast to
		// EquipGridStageUp.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		// A null result chooses one of two messages by the Lua type of slot 1. A table gets
		// "unknown member name", and any other type gets the nil-index message. Every instance
		// getter and setter below repeats this pattern.
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}
		// Each getter pushes exactly one value and returns 1 as its result count.
		LuaScriptMgr.Push(L, equipGridStageUp.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_index(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}
		LuaScriptMgr.Push(L, equipGridStageUp.index);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Stage(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Stage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Stage on a nil value");
			}
		}
		LuaScriptMgr.Push(L, equipGridStageUp.Stage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Precondition(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Precondition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Precondition on a nil value");
			}
		}
		LuaScriptMgr.Push(L, equipGridStageUp.Precondition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_limitlv(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limitlv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limitlv on a nil value");
			}
		}
		LuaScriptMgr.Push(L, equipGridStageUp.limitlv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StageUpCost(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StageUpCost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StageUpCost on a nil value");
			}
		}
		// StageUpCost is an array, so it goes out through PushArray rather than Push;
		// set_StageUpCost reads it back with GetArrayString.
		LuaScriptMgr.PushArray(L, equipGridStageUp.StageUpCost);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Equipmentupdateamount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Equipmentupdateamount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Equipmentupdateamount on a nil value");
			}
		}
		LuaScriptMgr.Push(L, equipGridStageUp.Equipmentupdateamount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so slot 1 is never read and no null check is made; the dictionary
		// shared by the whole class is pushed.
		LuaScriptMgr.PushObject(L, EquipGridStageUp.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is read statically as well, and it is the one field that Lua can only read.
		LuaScriptMgr.PushObject(L, EquipGridStageUp.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}
		// The new value is taken from slot 3. GetNumber yields a double, and the int cast
		// truncates toward zero, so 4.9 stores 4 and -4.9 stores -4. Setters push nothing and
		// return 0.
		equipGridStageUp.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_index(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}
		equipGridStageUp.index = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Stage(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Stage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Stage on a nil value");
			}
		}
		// Stage takes the same truncation as Id, so a Lua value of 2.5 leaves Stage at 2.
		equipGridStageUp.Stage = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Precondition(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Precondition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Precondition on a nil value");
			}
		}
		equipGridStageUp.Precondition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_limitlv(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limitlv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limitlv on a nil value");
			}
		}
		equipGridStageUp.limitlv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StageUpCost(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StageUpCost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StageUpCost on a nil value");
			}
		}
		// The whole field is replaced by the string array read from slot 3, not edited element by
		// element.
		equipGridStageUp.StageUpCost = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Equipmentupdateamount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)obj;
		if (equipGridStageUp == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Equipmentupdateamount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Equipmentupdateamount on a nil value");
			}
		}
		// Equipmentupdateamount follows the Id pattern, reading slot 3 and truncating it to int.
		equipGridStageUp.Equipmentupdateamount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static dictionary for all EquipGridStageUp users at once, not for one
		// object. Slot 3 is requested as a Dictionary<int, EquipGridStageUp>, and slot 1 is
		// ignored.
		EquipGridStageUp.m_dic = (Dictionary<int, EquipGridStageUp>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipGridStageUp>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Expects exactly two values, the receiver in slot 1 and a string in slot 2;
		// CheckArgsCount rejects any other count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipGridStageUp");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		// The Dictionary<object, object> that dic_Serialize returns for the string is pushed back
		// as a single result.
		Dictionary<object, object> obj = equipGridStageUp.dic_Serialize(luaString);
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Get is static, so its one argument is the key itself and there is no receiver; a Lua
		// number 12.0 becomes key 12 after the int cast.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int key = (int)LuaScriptMgr.GetNumber(L, 1);
		EquipGridStageUp obj = EquipGridStageUp.Get(key);
		// The object that EquipGridStageUp.Get returns for the key is pushed as the single result.
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Expects the receiver and a List<string>. The call pushes nothing, so the Lua caller gets
		// no return value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipGridStageUp");
		List<string> list = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		equipGridStageUp.CollectStr(list);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Takes three arguments: the receiver, a BinaryWriter and a List<string>, the last two
		// fetched as .NET objects by type. Like CollectStr, it returns no values to Lua.
		LuaScriptMgr.CheckArgsCount(L, 3);
		EquipGridStageUp equipGridStageUp = (EquipGridStageUp)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipGridStageUp");
		System.IO.BinaryWriter bw = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		List<string> dataList = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		equipGridStageUp.Write(bw, dataList);
		return 0;
	}
}
