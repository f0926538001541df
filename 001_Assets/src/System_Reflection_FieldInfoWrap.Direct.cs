using System;
using LuaInterface;

/// <summary>
/// The two FieldInfo methods Register lists that take a TypedReference. No Lua value can carry a
/// TypedReference (it can't be boxed), so a script calling either gets a Lua error.
/// </summary>
public partial class System_Reflection_FieldInfoWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValueDirect(IntPtr L)
	{
		LuaDLL.luaL_error(L, "invalid arguments to method: System.Reflection.FieldInfo.GetValueDirect");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetValueDirect(IntPtr L)
	{
		LuaDLL.luaL_error(L, "invalid arguments to method: System.Reflection.FieldInfo.SetValueDirect");
		return 0;
	}
}
