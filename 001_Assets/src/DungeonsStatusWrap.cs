/*
 * Binds DungeonsStatus into Lua: New takes no arguments, and Read and Write take the message at
 * slot 1 and a stream at slot 2, then call the message's own Read or Write.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes DungeonsStatus to Lua as "DungeonsStatus".
/// </summary>
public class DungeonsStatusWrap
{
	static Type classType = typeof(DungeonsStatus);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateDungeonsStatus),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Empty because DungeonsStatus declares no fields of its own.
		LuaField[] fields = new LuaField[]
		{
		};

		// The last argument matches DungeonsStatus's base class, BaseMsg.
		LuaScriptMgr.RegisterLib(L, "DungeonsStatus", typeof(DungeonsStatus), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDungeonsStatus(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		DungeonsStatus obj = new DungeonsStatus();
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
	static int Read(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DungeonsStatus obj = (DungeonsStatus)LuaScriptMgr.GetNetObjectSelf(L, 1, "DungeonsStatus");
		// The stream must convert to VellavanCore.CReadStream; the call pushes nothing, so it
		// returns 0.
		VellavanCore.CReadStream arg0 = (VellavanCore.CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CReadStream));
		obj.Read(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DungeonsStatus obj = (DungeonsStatus)LuaScriptMgr.GetNetObjectSelf(L, 1, "DungeonsStatus");
		// Same shape as Read, with a VellavanCore.CWriteStream.
		VellavanCore.CWriteStream arg0 = (VellavanCore.CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CWriteStream));
		obj.Write(arg0);
		return 0;
	}
}
