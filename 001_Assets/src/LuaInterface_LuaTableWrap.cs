/*
 * Registers LuaInterface.LuaTable for Lua with Dispose, New and GetClassType and an empty field
 * list. New exists only to raise an error, so from Lua the type offers Dispose and its Type.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes LuaInterface.LuaTable to Lua as "LuaInterface.LuaTable".
/// Left unbound (Lua can't call them): generic methods (RawGet<K, V>).
/// </summary>
public class LuaInterface_LuaTableWrap
{
	static Type classType = typeof(LuaInterface.LuaTable);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("New", _CreateLuaInterface_LuaTable),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "LuaInterface.LuaTable", typeof(LuaInterface.LuaTable), regs, fields, typeof(LuaInterface.LuaBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaInterface_LuaTable(IntPtr L)
	{
		// Any call to New raises this error, whatever its arguments.
		LuaDLL.luaL_error(L, "LuaInterface.LuaTable class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		// Dispose takes exactly one argument, the table itself. It returns 0 because it leaves
		// nothing on the stack.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaInterface.LuaTable obj = (LuaInterface.LuaTable)LuaScriptMgr.GetNetObjectSelf(L, 1, "LuaInterface.LuaTable");
		obj.Dispose();
		return 0;
	}
}
