/*
 * Binds System.Object for Lua scripts. Register hands RegisterLib a table of named C# callbacks,
 * no fields and no base type. Each callback reads its arguments off the Lua stack, calls the
 * matching object member, pushes one result and returns the number of values pushed. ToString,
 * GetHashCode and GetType take the receiver from slot 1 through GetNetObjectSelf, while Equals and
 * ReferenceEquals read both slots as plain values, so any pair of Lua values can be compared.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes object to Lua as "System.Object".
/// </summary>
public class System_ObjectWrap
{
	static Type classType = typeof(object);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ToString", ToString),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ReferenceEquals", ReferenceEquals),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("GetType", GetType),
			new LuaMethod("New", _CreateSystem_Object),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// The null base type leaves this registration with no parent, unlike the Unity wrappers,
		// which name one.
		LuaScriptMgr.RegisterLib(L, "System.Object", typeof(object), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSystem_Object(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		object obj = new object();
		LuaScriptMgr.Push(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		object obj = (object)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Object");
		string o = obj.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		object arg1 = LuaScriptMgr.GetVarObject(L, 2);
		// Static object.Equals: true when both are null, false when only one is, otherwise the
		// result of arg0.Equals(arg1).
		bool o = object.Equals(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReferenceEquals(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		object arg1 = LuaScriptMgr.GetVarObject(L, 2);
		bool o = object.ReferenceEquals(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		object obj = (object)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Object");
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		object obj = (object)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Object");
		System.Type o = obj.GetType();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
