/*
 * Exposes `System.Reflection.FieldInfo` to Lua scripts under the name
 * "System.Reflection.FieldInfo". `Register` builds two tables and hands them to
 * `LuaScriptMgr.RegisterLib`: one of callable methods and one of read-only properties. Each
 * callback follows the same stack protocol. It reads the receiver from Lua stack slot 1 and any
 * arguments from the slots after it, then calls the matching `FieldInfo` member. It pushes any
 * result back and returns how many values it pushed. The property getters raise a Lua error when
 * slot 1 holds no `FieldInfo`, and the method callbacks check how many arguments they were given
 * first.
 */
using System;
using LuaInterface;

public partial class System_Reflection_FieldInfoWrap
{
	public System_Reflection_FieldInfoWrap()
	{
	}

	/// <summary>
	/// Cached `Type` object that `GetClassType` hands back to Lua, so scripts can get the reflected
	/// type without a `typeof` of their own.
	/// </summary>
	private static Type classType = typeof(System.Reflection.FieldInfo);

	/// <summary>
	/// Must run against a live Lua state before any script touches `System.Reflection.FieldInfo`,
	/// since the Lua-side table and its entries exist only after `RegisterLib` has run.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua code calls with the C# callback that runs for it; `"New"`
		// and `"GetClassType"` are helpers added alongside the wrapped `FieldInfo` methods.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetValue", GetValue),
			new LuaMethod("SetValue", SetValue),
			new LuaMethod("GetFieldFromHandle", GetFieldFromHandle),
			new LuaMethod("GetValueDirect", GetValueDirect),
			new LuaMethod("SetValueDirect", SetValueDirect),
			new LuaMethod("GetOptionalCustomModifiers", GetOptionalCustomModifiers),
			new LuaMethod("GetRequiredCustomModifiers", GetRequiredCustomModifiers),
			new LuaMethod("GetRawConstantValue", GetRawConstantValue),
			new LuaMethod("New", _CreateSystem_Reflection_FieldInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every property is registered with a getter and a null setter, so scripts can read these
		// values but have no entry for assigning them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Attributes", get_Attributes, null),
			new LuaField("FieldHandle", get_FieldHandle, null),
			new LuaField("FieldType", get_FieldType, null),
			new LuaField("MemberType", get_MemberType, null),
			new LuaField("IsLiteral", get_IsLiteral, null),
			new LuaField("IsStatic", get_IsStatic, null),
			new LuaField("IsInitOnly", get_IsInitOnly, null),
			new LuaField("IsPublic", get_IsPublic, null),
			new LuaField("IsPrivate", get_IsPrivate, null),
			new LuaField("IsFamily", get_IsFamily, null),
			new LuaField("IsAssembly", get_IsAssembly, null),
			new LuaField("IsFamilyAndAssembly", get_IsFamilyAndAssembly, null),
			new LuaField("IsFamilyOrAssembly", get_IsFamilyOrAssembly, null),
			new LuaField("IsPinvokeImpl", get_IsPinvokeImpl, null),
			new LuaField("IsSpecialName", get_IsSpecialName, null),
			new LuaField("IsNotSerialized", get_IsNotSerialized, null),
		};

		// Passes `MemberInfo` as the final type argument, giving the registered library a base
		// type alongside the `FieldInfo` methods and properties listed here.
		LuaScriptMgr.RegisterLib(L, "System.Reflection.FieldInfo", typeof(System.Reflection.FieldInfo), regs, fields, typeof(System.Reflection.MemberInfo));
	}

	/// <summary>
	/// `FieldInfo` is abstract, so there is nothing to construct; calling `New` from Lua raises a
	/// Lua error, and instances only come from reflection calls such as `GetFieldFromHandle`.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSystem_Reflection_FieldInfo(IntPtr L)
	{
		LuaDLL.luaL_error(L, "System.Reflection.FieldInfo class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Takes no arguments from the stack and pushes exactly one value, the cached `classType`.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Property getters receive the receiver in slot 1 and push one value; this pattern repeats for
	/// every getter below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Attributes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		// A null receiver means slot 1 holds no wrapped `FieldInfo`; the Lua type of that slot
		// picks the message, and `luaL_error` raises it in place of pushing a value.
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// A table in slot 1 is reported as an unknown member, while any other value (typically
			// nil) is reported as indexing a nil value.
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Attributes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Attributes on a nil value");
			}
		}

		// `FieldAttributes` is cast to `System.Enum` so the enum-typed `Push` overload is chosen
		// rather than a numeric or generic one.
		LuaScriptMgr.Push(L, (System.Enum)self.Attributes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FieldHandle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FieldHandle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FieldHandle on a nil value");
			}
		}

		// `RuntimeFieldHandle` is a struct, so it goes through `PushValue`; Lua code can pass it
		// back into `GetFieldFromHandle`.
		LuaScriptMgr.PushValue(L, self.FieldHandle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FieldType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FieldType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FieldType on a nil value");
			}
		}

		// Pushes the `Type` of the field's declared value, which scripts can compare against
		// `GetClassType` results of other wrappers.
		LuaScriptMgr.Push(L, self.FieldType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MemberType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MemberType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MemberType on a nil value");
			}
		}

		// Same `System.Enum` cast as `Attributes`, here for the `MemberTypes` value.
		LuaScriptMgr.Push(L, (System.Enum)self.MemberType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsLiteral(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsLiteral");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsLiteral on a nil value");
			}
		}

		// True for compile-time constant fields; those are the ones whose value
		// `GetRawConstantValue` can read.
		LuaScriptMgr.Push(L, self.IsLiteral);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsStatic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsStatic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsStatic on a nil value");
			}
		}

		// When this is true, the target passed to `GetValue` or `SetValue` is not needed to locate
		// the field.
		LuaScriptMgr.Push(L, self.IsStatic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInitOnly(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsInitOnly");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsInitOnly on a nil value");
			}
		}

		// Reports whether the field can only be assigned during initialisation; scripts can check
		// this before calling `SetValue`.
		LuaScriptMgr.Push(L, self.IsInitOnly);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPublic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsPublic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsPublic on a nil value");
			}
		}

		// The access getters from here down each push one boolean read straight from the matching
		// `FieldInfo` property.
		LuaScriptMgr.Push(L, self.IsPublic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPrivate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsPrivate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsPrivate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.IsPrivate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFamily(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsFamily");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsFamily on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.IsFamily);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAssembly(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsAssembly");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsAssembly on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.IsAssembly);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFamilyAndAssembly(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsFamilyAndAssembly");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsFamilyAndAssembly on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.IsFamilyAndAssembly);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFamilyOrAssembly(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsFamilyOrAssembly");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsFamilyOrAssembly on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.IsFamilyOrAssembly);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPinvokeImpl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsPinvokeImpl");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsPinvokeImpl on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.IsPinvokeImpl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSpecialName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSpecialName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSpecialName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.IsSpecialName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNotSerialized(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)o;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNotSerialized");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNotSerialized on a nil value");
			}
		}

		// Last of the read-only properties; like the others it returns 1 because it pushes exactly
		// one value.
		LuaScriptMgr.Push(L, self.IsNotSerialized);
		return 1;
	}

	/// <summary>
	/// Expects exactly two stack values, the `FieldInfo` and the object to read from.
	/// `GetNetObjectSelf` resolves slot 1, reporting against the class name given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Reflection.FieldInfo");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		object o = self.GetValue(arg0);
		// `PushVarObject` pushes the boxed field value using whatever Lua representation its
		// runtime type maps to, since the field type is only known at run time.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads are chosen purely by argument count, self included. Three values means
	/// `SetValue(target, value)`, and six adds `BindingFlags`, `Binder` and `CultureInfo`. For
	/// example, `fi:SetValue(obj, 5)` puts three values on the stack and takes the first branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetValue(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Reflection.FieldInfo");
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			self.SetValue(arg0, arg1);
			// Pushes nothing and returns 0, so the Lua call yields no results.
			return 0;
		}
		else if (count == 6)
		{
			System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Reflection.FieldInfo");
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			// Slots 4 to 6 are converted with `GetNetObject` against their exact .NET types, so
			// each must already hold a value of that type.
			System.Reflection.BindingFlags arg2 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Reflection.BindingFlags));
			System.Reflection.Binder arg3 = (System.Reflection.Binder)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Reflection.Binder));
			System.Globalization.CultureInfo arg4 = (System.Globalization.CultureInfo)LuaScriptMgr.GetNetObject(L, 6, typeof(System.Globalization.CultureInfo));
			self.SetValue(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		else
		{
			// Any other count, such as 2 or 4, raises this error; the trailing `return 0` only
			// satisfies the compiler's need for a return on every path.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Reflection.FieldInfo.SetValue");
		}

		return 0;
	}

	/// <summary>
	/// Static method: there is no receiver, so slot 1 is already the field handle. One argument
	/// calls the single-handle overload. Two arguments add a `RuntimeTypeHandle` naming the
	/// declaring type, the form needed for fields of generic types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFieldFromHandle(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.RuntimeFieldHandle arg0 = (System.RuntimeFieldHandle)LuaScriptMgr.GetNetObject(L, 1, typeof(System.RuntimeFieldHandle));
			System.Reflection.FieldInfo o = System.Reflection.FieldInfo.GetFieldFromHandle(arg0);
			// The resulting `FieldInfo` is pushed as a wrapped object, so it gets the methods and
			// properties this class registers.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.RuntimeFieldHandle arg0 = (System.RuntimeFieldHandle)LuaScriptMgr.GetNetObject(L, 1, typeof(System.RuntimeFieldHandle));
			System.RuntimeTypeHandle arg1 = (System.RuntimeTypeHandle)LuaScriptMgr.GetNetObject(L, 2, typeof(System.RuntimeTypeHandle));
			System.Reflection.FieldInfo o = System.Reflection.FieldInfo.GetFieldFromHandle(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Reflection.FieldInfo.GetFieldFromHandle");
		}

		return 0;
	}

	/// <summary>
	/// Takes only the receiver. It pushes the `Type[]` of optional custom modifiers as a single
	/// array value, which is one result even when the array is empty.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOptionalCustomModifiers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Reflection.FieldInfo");
		System.Type[] o = self.GetOptionalCustomModifiers();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Same shape as `GetOptionalCustomModifiers`, but it returns the required modifiers instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRequiredCustomModifiers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Reflection.FieldInfo");
		System.Type[] o = self.GetRequiredCustomModifiers();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Reads the constant stored for a literal field without running field access through an
	/// instance; the boxed result is pushed the same way `GetValue` pushes its result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRawConstantValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Reflection.FieldInfo self = (System.Reflection.FieldInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Reflection.FieldInfo");
		object o = self.GetRawConstantValue();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
