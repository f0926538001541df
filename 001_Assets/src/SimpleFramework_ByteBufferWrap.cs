/*
 * Registers SimpleFramework.ByteBuffer for Lua with a zero-argument New and a ToBytes method that
 * returns the buffer's contents to Lua as an array.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SimpleFramework.ByteBuffer to Lua as "SimpleFramework.ByteBuffer".
/// </summary>
public class SimpleFramework_ByteBufferWrap
{
	static Type classType = typeof(SimpleFramework.ByteBuffer);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ToBytes", ToBytes),
			new LuaMethod("New", _CreateSimpleFramework_ByteBuffer),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.ByteBuffer", typeof(SimpleFramework.ByteBuffer), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_ByteBuffer(IntPtr L)
	{
		// Zero arguments are accepted; the new ByteBuffer is pushed as the one result.
		LuaScriptMgr.CheckArgsCount(L, 0);
		SimpleFramework.ByteBuffer obj = new SimpleFramework.ByteBuffer();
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
	static int ToBytes(IntPtr L)
	{
		// Takes exactly one argument, the receiver, as in buf:ToBytes(); GetNetObjectSelf fetches
		// the ByteBuffer from slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.ByteBuffer obj = (SimpleFramework.ByteBuffer)LuaScriptMgr.GetNetObjectSelf(L, 1, "SimpleFramework.ByteBuffer");
		byte[] o = obj.ToBytes();
		// PushArray hands the byte[] from ToBytes to Lua as the single result.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}
}
