/*
 * Makes the reflection class System.Type usable from Lua. Register builds method and read-only
 * field tables and passes them to RegisterLib with MemberInfo as the base type. Property getters
 * take the Type from stack slot 1 and raise a Lua error when that slot does not resolve to one.
 * Methods that have several .NET overloads count the stack with lua_gettop and run the first
 * branch whose count, and where checked, argument types match. Instance methods read self from
 * slot 1, so their count is one more than the .NET argument count; static methods start their
 * arguments at slot 1.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.Type to Lua as "System.Type".
/// </summary>
public class TypeWrap
{
	/// <summary>
	/// Kept for GetClassType, which pushes this Type object itself.
	/// </summary>
	static Type classType = typeof(System.Type);

	public static void Register(IntPtr L)
	{
		// The method groups named GetType, ToString, Equals and GetHashCode resolve to the static
		// IntPtr callbacks below through the LuaMethod delegate signature, not to the object
		// members that share those names.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetType", GetType),
			new LuaMethod("ReflectionOnlyGetType", ReflectionOnlyGetType),
			new LuaMethod("MakePointerType", MakePointerType),
			new LuaMethod("MakeByRefType", MakeByRefType),
			new LuaMethod("MakeArrayType", MakeArrayType),
			new LuaMethod("GetTypeFromProgID", GetTypeFromProgID),
			new LuaMethod("GetTypeFromCLSID", GetTypeFromCLSID),
			new LuaMethod("GetTypeCode", GetTypeCode),
			new LuaMethod("InvokeMember", InvokeMember),
			new LuaMethod("GetTypeHandle", GetTypeHandle),
			new LuaMethod("GetTypeFromHandle", GetTypeFromHandle),
			new LuaMethod("GetArrayRank", GetArrayRank),
			new LuaMethod("GetConstructor", GetConstructor),
			new LuaMethod("GetConstructors", GetConstructors),
			new LuaMethod("GetMethod", GetMethod),
			new LuaMethod("GetMethods", GetMethods),
			new LuaMethod("GetField", GetField),
			new LuaMethod("GetFields", GetFields),
			new LuaMethod("GetInterface", GetInterface),
			new LuaMethod("GetInterfaces", GetInterfaces),
			new LuaMethod("FindInterfaces", FindInterfaces),
			new LuaMethod("GetEvent", GetEvent),
			new LuaMethod("GetEvents", GetEvents),
			new LuaMethod("GetProperty", GetProperty),
			new LuaMethod("GetProperties", GetProperties),
			new LuaMethod("GetNestedTypes", GetNestedTypes),
			new LuaMethod("GetNestedType", GetNestedType),
			new LuaMethod("GetMember", GetMember),
			new LuaMethod("GetMembers", GetMembers),
			new LuaMethod("GetDefaultMembers", GetDefaultMembers),
			new LuaMethod("FindMembers", FindMembers),
			new LuaMethod("GetGenericParameterConstraints", GetGenericParameterConstraints),
			new LuaMethod("MakeGenericType", MakeGenericType),
			new LuaMethod("GetElementType", GetElementType),
			new LuaMethod("GetGenericArguments", GetGenericArguments),
			new LuaMethod("GetGenericTypeDefinition", GetGenericTypeDefinition),
			new LuaMethod("GetEnumNames", GetEnumNames),
			new LuaMethod("GetEnumValues", GetEnumValues),
			new LuaMethod("GetEnumUnderlyingType", GetEnumUnderlyingType),
			new LuaMethod("IsEnumDefined", IsEnumDefined),
			new LuaMethod("GetEnumName", GetEnumName),
			new LuaMethod("IsSubclassOf", IsSubclassOf),
			new LuaMethod("IsInstanceOfType", IsInstanceOfType),
			new LuaMethod("IsAssignableFrom", IsAssignableFrom),
			new LuaMethod("IsEquivalentTo", IsEquivalentTo),
			new LuaMethod("ToString", ToString),
			new LuaMethod("GetTypeArray", GetTypeArray),
			new LuaMethod("Equals", Equals),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("GetInterfaceMap", GetInterfaceMap),
			new LuaMethod("GetCustomAttributes", GetCustomAttributes),
			new LuaMethod("IsDefined", IsDefined),
			new LuaMethod("GetCustomAttributesData", GetCustomAttributesData),
			new LuaMethod("New", _CreateType),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry passes null as its setter, so Lua can only read these. FilterAttribute
		// through EmptyTypes and DefaultBinder are static members, and their getters ignore the
		// stack.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("FilterAttribute", get_FilterAttribute, null),
			new LuaField("FilterName", get_FilterName, null),
			new LuaField("FilterNameIgnoreCase", get_FilterNameIgnoreCase, null),
			new LuaField("Missing", get_Missing, null),
			new LuaField("Delimiter", get_Delimiter, null),
			new LuaField("EmptyTypes", get_EmptyTypes, null),
			new LuaField("MemberType", get_MemberType, null),
			new LuaField("DeclaringType", get_DeclaringType, null),
			new LuaField("DeclaringMethod", get_DeclaringMethod, null),
			new LuaField("ReflectedType", get_ReflectedType, null),
			new LuaField("StructLayoutAttribute", get_StructLayoutAttribute, null),
			new LuaField("GUID", get_GUID, null),
			new LuaField("DefaultBinder", get_DefaultBinder, null),
			new LuaField("Module", get_Module, null),
			new LuaField("Assembly", get_Assembly, null),
			new LuaField("TypeHandle", get_TypeHandle, null),
			new LuaField("FullName", get_FullName, null),
			new LuaField("Namespace", get_Namespace, null),
			new LuaField("AssemblyQualifiedName", get_AssemblyQualifiedName, null),
			new LuaField("BaseType", get_BaseType, null),
			new LuaField("TypeInitializer", get_TypeInitializer, null),
			new LuaField("IsNested", get_IsNested, null),
			new LuaField("Attributes", get_Attributes, null),
			new LuaField("GenericParameterAttributes", get_GenericParameterAttributes, null),
			new LuaField("IsVisible", get_IsVisible, null),
			new LuaField("IsNotPublic", get_IsNotPublic, null),
			new LuaField("IsPublic", get_IsPublic, null),
			new LuaField("IsNestedPublic", get_IsNestedPublic, null),
			new LuaField("IsNestedPrivate", get_IsNestedPrivate, null),
			new LuaField("IsNestedFamily", get_IsNestedFamily, null),
			new LuaField("IsNestedAssembly", get_IsNestedAssembly, null),
			new LuaField("IsNestedFamANDAssem", get_IsNestedFamANDAssem, null),
			new LuaField("IsNestedFamORAssem", get_IsNestedFamORAssem, null),
			new LuaField("IsAutoLayout", get_IsAutoLayout, null),
			new LuaField("IsLayoutSequential", get_IsLayoutSequential, null),
			new LuaField("IsExplicitLayout", get_IsExplicitLayout, null),
			new LuaField("IsClass", get_IsClass, null),
			new LuaField("IsInterface", get_IsInterface, null),
			new LuaField("IsValueType", get_IsValueType, null),
			new LuaField("IsAbstract", get_IsAbstract, null),
			new LuaField("IsSealed", get_IsSealed, null),
			new LuaField("IsEnum", get_IsEnum, null),
			new LuaField("IsSpecialName", get_IsSpecialName, null),
			new LuaField("IsImport", get_IsImport, null),
			new LuaField("IsSerializable", get_IsSerializable, null),
			new LuaField("IsAnsiClass", get_IsAnsiClass, null),
			new LuaField("IsUnicodeClass", get_IsUnicodeClass, null),
			new LuaField("IsAutoClass", get_IsAutoClass, null),
			new LuaField("IsArray", get_IsArray, null),
			new LuaField("IsGenericType", get_IsGenericType, null),
			new LuaField("IsGenericTypeDefinition", get_IsGenericTypeDefinition, null),
			new LuaField("IsConstructedGenericType", get_IsConstructedGenericType, null),
			new LuaField("IsGenericParameter", get_IsGenericParameter, null),
			new LuaField("GenericParameterPosition", get_GenericParameterPosition, null),
			new LuaField("ContainsGenericParameters", get_ContainsGenericParameters, null),
			new LuaField("IsByRef", get_IsByRef, null),
			new LuaField("IsPointer", get_IsPointer, null),
			new LuaField("IsPrimitive", get_IsPrimitive, null),
			new LuaField("IsCOMObject", get_IsCOMObject, null),
			new LuaField("HasElementType", get_HasElementType, null),
			new LuaField("IsContextful", get_IsContextful, null),
			new LuaField("IsMarshalByRef", get_IsMarshalByRef, null),
			new LuaField("GenericTypeArguments", get_GenericTypeArguments, null),
			new LuaField("IsSecurityCritical", get_IsSecurityCritical, null),
			new LuaField("IsSecuritySafeCritical", get_IsSecuritySafeCritical, null),
			new LuaField("IsSecurityTransparent", get_IsSecurityTransparent, null),
			new LuaField("UnderlyingSystemType", get_UnderlyingSystemType, null),
			new LuaField("Name", get_Name, null),
			new LuaField("CustomAttributes", get_CustomAttributes, null),
			new LuaField("MetadataToken", get_MetadataToken, null),
		};

		// MemberInfo is the base class of System.Type in .NET, so it is named as the base here.
		LuaScriptMgr.RegisterLib(L, "System.Type", typeof(System.Type), regs, fields, typeof(System.Reflection.MemberInfo));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateType(IntPtr L)
	{
		// New always raises an error. Type objects reach Lua from GetType, GetClassType or any
		// member that returns a Type.
		LuaDLL.luaL_error(L, "System.Type class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type that describes System.Type itself.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FilterAttribute(IntPtr L)
	{
		// FilterAttribute, FilterName and FilterNameIgnoreCase are MemberFilter delegates meant
		// for the filter argument of FindMembers.
		LuaScriptMgr.Push(L, System.Type.FilterAttribute);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FilterName(IntPtr L)
	{
		// FilterName matches member names exactly, or by prefix when the criteria string ends in
		// "*".
		LuaScriptMgr.Push(L, System.Type.FilterName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FilterNameIgnoreCase(IntPtr L)
	{
		// Matches names in the same way as FilterName, but ignores case.
		LuaScriptMgr.Push(L, System.Type.FilterNameIgnoreCase);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Missing(IntPtr L)
	{
		// Missing holds Missing.Value, which marks an omitted optional argument in InvokeMember
		// calls.
		LuaScriptMgr.Push(L, System.Type.Missing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Delimiter(IntPtr L)
	{
		// Delimiter is the char '.' that separates namespace parts.
		LuaScriptMgr.Push(L, System.Type.Delimiter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EmptyTypes(IntPtr L)
	{
		// EmptyTypes is a zero-length Type[]. Passing it to GetConstructor selects the
		// parameterless constructor.
		LuaScriptMgr.PushArray(L, System.Type.EmptyTypes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MemberType(IntPtr L)
	{
		// Every instance getter uses the same guard: it resolves slot 1 and, if that gives null,
		// raises a Lua error naming the member. A table in slot 1 is reported as an unknown
		// member; any other value is reported as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error does not return, so the member read below runs only with a non-null
				// Type.
				LuaDLL.luaL_error(L, "unknown member name MemberType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MemberType on a nil value");
			}
		}

		// MemberType is TypeInfo for a top-level type and NestedType for a type declared inside
		// another.
		LuaScriptMgr.Push(L, obj.MemberType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DeclaringType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DeclaringType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DeclaringType on a nil value");
			}
		}

		// DeclaringType is null for a type that is not nested, so Lua sees nil.
		LuaScriptMgr.Push(L, obj.DeclaringType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DeclaringMethod(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DeclaringMethod");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DeclaringMethod on a nil value");
			}
		}

		// DeclaringMethod is a MethodBase for a generic parameter of a generic method. It goes
		// through PushObject as a general object, not through the Type push used above.
		LuaScriptMgr.PushObject(L, obj.DeclaringMethod);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReflectedType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ReflectedType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ReflectedType on a nil value");
			}
		}

		// For a Type, ReflectedType equals DeclaringType, so it is also nil for a top-level type.
		LuaScriptMgr.Push(L, obj.ReflectedType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StructLayoutAttribute(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StructLayoutAttribute");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StructLayoutAttribute on a nil value");
			}
		}

		// Describes the layout kind and packing of the type, and is pushed as a plain object.
		LuaScriptMgr.PushObject(L, obj.StructLayoutAttribute);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GUID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GUID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GUID on a nil value");
			}
		}

		// GUID is a System.Guid struct, so it goes through PushValue rather than Push.
		LuaScriptMgr.PushValue(L, obj.GUID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultBinder(IntPtr L)
	{
		// DefaultBinder is static and shared. It is the binder reflection uses when a call passes
		// a null binder.
		LuaScriptMgr.PushObject(L, System.Type.DefaultBinder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Module(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Module");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Module on a nil value");
			}
		}

		// The Module that defines the type, pushed as a general object.
		LuaScriptMgr.PushObject(L, obj.Module);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Assembly(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Assembly");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Assembly on a nil value");
			}
		}

		// The Assembly that defines the type; its name also appears in AssemblyQualifiedName.
		LuaScriptMgr.PushObject(L, obj.Assembly);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TypeHandle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TypeHandle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TypeHandle on a nil value");
			}
		}

		// TypeHandle is a RuntimeTypeHandle struct, hence PushValue. GetTypeFromHandle turns it
		// back into this Type.
		LuaScriptMgr.PushValue(L, obj.TypeHandle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FullName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FullName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FullName on a nil value");
			}
		}

		// FullName includes the namespace and nesting, such as "System.Collections.Generic.List`1"
		// for the generic definition. It is null for generic parameters, so Lua gets nil.
		LuaScriptMgr.Push(L, obj.FullName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Namespace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Namespace");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Namespace on a nil value");
			}
		}

		// Namespace is null for a type declared outside any namespace, as TriggerConfig and this
		// wrapper class are.
		LuaScriptMgr.Push(L, obj.Namespace);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AssemblyQualifiedName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AssemblyQualifiedName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AssemblyQualifiedName on a nil value");
			}
		}

		// AssemblyQualifiedName adds the assembly display name after a comma. The string
		// GetType(string) needs to find a type outside this assembly and mscorlib takes this form.
		LuaScriptMgr.Push(L, obj.AssemblyQualifiedName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BaseType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BaseType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BaseType on a nil value");
			}
		}

		// BaseType is null for System.Object and for interfaces, so Lua gets nil at the top of a
		// chain of BaseType reads.
		LuaScriptMgr.Push(L, obj.BaseType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TypeInitializer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TypeInitializer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TypeInitializer on a nil value");
			}
		}

		// TypeInitializer is the static constructor as a ConstructorInfo, or null when the type
		// has none.
		LuaScriptMgr.PushObject(L, obj.TypeInitializer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNested(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNested");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNested on a nil value");
			}
		}

		// IsNested is true for any type declared inside another, whatever its visibility.
		LuaScriptMgr.Push(L, obj.IsNested);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Attributes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Attributes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Attributes on a nil value");
			}
		}

		// Attributes is the TypeAttributes flag set. The layout, string-format and visibility
		// getters below each test bits of it.
		LuaScriptMgr.Push(L, obj.Attributes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GenericParameterAttributes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GenericParameterAttributes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GenericParameterAttributes on a nil value");
			}
		}

		// Holds the variance and constraint flags of a generic parameter. The framework throws
		// InvalidOperationException when the type is not a generic parameter.
		LuaScriptMgr.Push(L, obj.GenericParameterAttributes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsVisible(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsVisible");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsVisible on a nil value");
			}
		}

		// IsVisible is true only when the type and every type enclosing it are public.
		LuaScriptMgr.Push(L, obj.IsVisible);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNotPublic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNotPublic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNotPublic on a nil value");
			}
		}

		// IsNotPublic describes top-level types only; a nested type reports false here and uses
		// the IsNested getters instead.
		LuaScriptMgr.Push(L, obj.IsNotPublic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPublic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsPublic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsPublic on a nil value");
			}
		}

		// IsPublic is false for nested types, even ones declared public; IsNestedPublic covers
		// those.
		LuaScriptMgr.Push(L, obj.IsPublic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNestedPublic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNestedPublic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNestedPublic on a nil value");
			}
		}

		// True for a nested type declared public.
		LuaScriptMgr.Push(L, obj.IsNestedPublic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNestedPrivate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNestedPrivate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNestedPrivate on a nil value");
			}
		}

		// True for a nested type declared private.
		LuaScriptMgr.Push(L, obj.IsNestedPrivate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNestedFamily(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNestedFamily");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNestedFamily on a nil value");
			}
		}

		// True for a nested type declared protected.
		LuaScriptMgr.Push(L, obj.IsNestedFamily);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNestedAssembly(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNestedAssembly");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNestedAssembly on a nil value");
			}
		}

		// True for a nested type declared internal.
		LuaScriptMgr.Push(L, obj.IsNestedAssembly);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNestedFamANDAssem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNestedFamANDAssem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNestedFamANDAssem on a nil value");
			}
		}

		// True for a nested type declared private protected.
		LuaScriptMgr.Push(L, obj.IsNestedFamANDAssem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNestedFamORAssem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNestedFamORAssem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNestedFamORAssem on a nil value");
			}
		}

		// True for a nested type declared protected internal.
		LuaScriptMgr.Push(L, obj.IsNestedFamORAssem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAutoLayout(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsAutoLayout");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsAutoLayout on a nil value");
			}
		}

		// C# classes use automatic layout by default, so this is true for them unless StructLayout
		// says otherwise.
		LuaScriptMgr.Push(L, obj.IsAutoLayout);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsLayoutSequential(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsLayoutSequential");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsLayoutSequential on a nil value");
			}
		}

		// C# structs get sequential layout by default, so this is true for them.
		LuaScriptMgr.Push(L, obj.IsLayoutSequential);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsExplicitLayout(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsExplicitLayout");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsExplicitLayout on a nil value");
			}
		}

		// True only for types laid out with StructLayout(LayoutKind.Explicit) and field offsets.
		LuaScriptMgr.Push(L, obj.IsExplicitLayout);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsClass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsClass");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsClass on a nil value");
			}
		}

		// IsClass is false for interfaces and value types, and true for delegates.
		LuaScriptMgr.Push(L, obj.IsClass);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInterface(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsInterface");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsInterface on a nil value");
			}
		}

		// IsInterface is true only for interface types; they are also abstract.
		LuaScriptMgr.Push(L, obj.IsInterface);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsValueType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsValueType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsValueType on a nil value");
			}
		}

		// IsValueType is true for structs and enums, and false for System.ValueType itself.
		LuaScriptMgr.Push(L, obj.IsValueType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAbstract(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsAbstract");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsAbstract on a nil value");
			}
		}

		// IsAbstract is true for interfaces and for C# static classes, which are compiled abstract
		// and sealed.
		LuaScriptMgr.Push(L, obj.IsAbstract);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSealed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSealed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSealed on a nil value");
			}
		}

		// IsSealed is true for static classes, value types and enums.
		LuaScriptMgr.Push(L, obj.IsSealed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsEnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsEnum on a nil value");
			}
		}

		// IsEnum is true only for enum types, not for System.Enum itself.
		LuaScriptMgr.Push(L, obj.IsEnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSpecialName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSpecialName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSpecialName on a nil value");
			}
		}

		// Reports the SpecialName flag from Attributes.
		LuaScriptMgr.Push(L, obj.IsSpecialName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsImport(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsImport");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsImport on a nil value");
			}
		}

		// True for types marked with ComImportAttribute.
		LuaScriptMgr.Push(L, obj.IsImport);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSerializable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSerializable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSerializable on a nil value");
			}
		}

		// True for TriggerConfig, which carries [Serializable].
		LuaScriptMgr.Push(L, obj.IsSerializable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAnsiClass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsAnsiClass");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsAnsiClass on a nil value");
			}
		}

		// IsAnsiClass, IsUnicodeClass and IsAutoClass report which string-marshalling format flag
		// is set; exactly one of them is true for a type.
		LuaScriptMgr.Push(L, obj.IsAnsiClass);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsUnicodeClass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsUnicodeClass");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsUnicodeClass on a nil value");
			}
		}

		// True when strings of the type marshal as Unicode.
		LuaScriptMgr.Push(L, obj.IsUnicodeClass);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAutoClass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsAutoClass");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsAutoClass on a nil value");
			}
		}

		// True when the platform picks the string format.
		LuaScriptMgr.Push(L, obj.IsAutoClass);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsArray");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsArray on a nil value");
			}
		}

		// IsArray is true for vectors such as Int32[] and for multidimensional arrays such as
		// Int32[,].
		LuaScriptMgr.Push(L, obj.IsArray);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsGenericType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsGenericType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsGenericType on a nil value");
			}
		}

		// IsGenericType is true for both the definition List`1 and a closed form such as
		// List<int>.
		LuaScriptMgr.Push(L, obj.IsGenericType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsGenericTypeDefinition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsGenericTypeDefinition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsGenericTypeDefinition on a nil value");
			}
		}

		// IsGenericTypeDefinition is true only for the open form, such as List`1.
		LuaScriptMgr.Push(L, obj.IsGenericTypeDefinition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsConstructedGenericType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsConstructedGenericType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsConstructedGenericType on a nil value");
			}
		}

		// IsConstructedGenericType is true only for closed forms such as List<int>.
		LuaScriptMgr.Push(L, obj.IsConstructedGenericType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsGenericParameter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsGenericParameter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsGenericParameter on a nil value");
			}
		}

		// IsGenericParameter is true for a type parameter such as the T of List<T>.
		LuaScriptMgr.Push(L, obj.IsGenericParameter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GenericParameterPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GenericParameterPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GenericParameterPosition on a nil value");
			}
		}

		// Index of the parameter in its declaring list, such as 1 for TValue of
		// Dictionary<TKey,TValue>. The framework throws InvalidOperationException when
		// IsGenericParameter is false.
		LuaScriptMgr.Push(L, obj.GenericParameterPosition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ContainsGenericParameters(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ContainsGenericParameters");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ContainsGenericParameters on a nil value");
			}
		}

		// True while any part of the type is still open, such as List<T> with T unbound, or the
		// definition itself.
		LuaScriptMgr.Push(L, obj.ContainsGenericParameters);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsByRef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsByRef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsByRef on a nil value");
			}
		}

		// True for types produced by MakeByRefType, such as Int32&.
		LuaScriptMgr.Push(L, obj.IsByRef);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPointer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsPointer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsPointer on a nil value");
			}
		}

		// True for types produced by MakePointerType, such as Int32*.
		LuaScriptMgr.Push(L, obj.IsPointer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPrimitive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsPrimitive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsPrimitive on a nil value");
			}
		}

		// True for the built-in numeric types, bool, char, IntPtr and UIntPtr; false for decimal
		// and string.
		LuaScriptMgr.Push(L, obj.IsPrimitive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsCOMObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsCOMObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsCOMObject on a nil value");
			}
		}

		// Reports whether the type is a COM object type.
		LuaScriptMgr.Push(L, obj.IsCOMObject);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasElementType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HasElementType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HasElementType on a nil value");
			}
		}

		// True for arrays, pointers and by-ref types, which are the cases where GetElementType
		// returns non-null.
		LuaScriptMgr.Push(L, obj.HasElementType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsContextful(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsContextful");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsContextful on a nil value");
			}
		}

		// True for types deriving from ContextBoundObject.
		LuaScriptMgr.Push(L, obj.IsContextful);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMarshalByRef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsMarshalByRef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsMarshalByRef on a nil value");
			}
		}

		// True for types deriving from MarshalByRefObject.
		LuaScriptMgr.Push(L, obj.IsMarshalByRef);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GenericTypeArguments(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GenericTypeArguments");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GenericTypeArguments on a nil value");
			}
		}

		// Empty for a generic definition, unlike GetGenericArguments, which lists its parameters.
		// The array goes through PushArray.
		LuaScriptMgr.PushArray(L, obj.GenericTypeArguments);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSecurityCritical(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSecurityCritical");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSecurityCritical on a nil value");
			}
		}

		// One of the three security flags of the type; the runtime fills them in.
		LuaScriptMgr.Push(L, obj.IsSecurityCritical);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSecuritySafeCritical(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSecuritySafeCritical");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSecuritySafeCritical on a nil value");
			}
		}

		// Reports the safe-critical security flag of the type.
		LuaScriptMgr.Push(L, obj.IsSecuritySafeCritical);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSecurityTransparent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSecurityTransparent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSecurityTransparent on a nil value");
			}
		}

		// Reports the transparent security flag of the type.
		LuaScriptMgr.Push(L, obj.IsSecurityTransparent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UnderlyingSystemType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name UnderlyingSystemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index UnderlyingSystemType on a nil value");
			}
		}

		// For ordinary runtime types this is the type itself.
		LuaScriptMgr.Push(L, obj.UnderlyingSystemType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		// Name is the simple name without namespace or enclosing type, such as "List`1" or
		// "Int32".
		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CustomAttributes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CustomAttributes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CustomAttributes on a nil value");
			}
		}

		// An enumerable of CustomAttributeData, pushed as a single object rather than an array.
		LuaScriptMgr.PushObject(L, obj.CustomAttributes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MetadataToken(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Type obj = (System.Type)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MetadataToken");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MetadataToken on a nil value");
			}
		}

		// A module-level integer token identifying the type within its Module.
		LuaScriptMgr.Push(L, obj.MetadataToken);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetType(IntPtr L)
	{
		// The overload is chosen from the argument count. Calling with colon syntax on an instance
		// puts that Type in slot 1.
		int count = LuaDLL.lua_gettop(L);

		// A string alone is a type name, so System.Type.GetType("System.Int32") pushes the Int32
		// type. A name that is not found gives nil, because this overload returns null instead of
		// throwing. It searches this assembly and mscorlib unless the name is assembly-qualified.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Type o = System.Type.GetType(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type)))
		{
			// A Type alone, as in t:GetType(), uses the instance object.GetType. That gives the
			// reflection class of the Type object, not the type it describes.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Type o = obj.GetType();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			// The second argument is throwOnError. True makes an unknown name throw
			// TypeLoadException instead of giving nil. This branch checks no types, so any
			// two-argument call lands here.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			System.Type o = System.Type.GetType(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(bool), typeof(bool)))
		{
			// With three values of type string, bool, bool, the third is ignoreCase.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			System.Type o = System.Type.GetType(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly>), typeof(System.Func<System.Reflection.Assembly, string, bool, System.Type>)))
		{
			// Slots 2 and 3 hold the assembly-resolver and type-resolver delegates, fetched as
			// .NET objects. This branch runs only when the string, bool, bool check failed and
			// CheckTypes accepts the delegate types.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly> arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			arg1 = (System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly>));

			System.Func<System.Reflection.Assembly, string, bool, System.Type> arg2 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			arg2 = (System.Func<System.Reflection.Assembly, string, bool, System.Type>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Func<System.Reflection.Assembly, string, bool, System.Type>));

			System.Type o = System.Type.GetType(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			// Four arguments add throwOnError after the two resolvers. No type check is made, so
			// any four-argument call lands here.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly> arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			arg1 = (System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly>));

			System.Func<System.Reflection.Assembly, string, bool, System.Type> arg2 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			arg2 = (System.Func<System.Reflection.Assembly, string, bool, System.Type>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Func<System.Reflection.Assembly, string, bool, System.Type>));

			bool arg3 = LuaScriptMgr.GetBoolean(L, 4);
			System.Type o = System.Type.GetType(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			// Five arguments add ignoreCase after throwOnError.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly> arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			arg1 = (System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly>));

			System.Func<System.Reflection.Assembly, string, bool, System.Type> arg2 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			arg2 = (System.Func<System.Reflection.Assembly, string, bool, System.Type>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Func<System.Reflection.Assembly, string, bool, System.Type>));

			bool arg3 = LuaScriptMgr.GetBoolean(L, 4);
			bool arg4 = LuaScriptMgr.GetBoolean(L, 5);
			System.Type o = System.Type.GetType(arg0, arg1, arg2, arg3, arg4);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached for other counts, or for one or three arguments that fail the type checks.
			// luaL_error raises, so the return below is not reached.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetType");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReflectionOnlyGetType(IntPtr L)
	{
		// Needs exactly typeName, throwIfNotFound and ignoreCase. The Type it returns can be
		// inspected but not instantiated or invoked.
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
		System.Type o = System.Type.ReflectionOnlyGetType(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MakePointerType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Takes only self: Int32 gives Int32*.
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		System.Type o = obj.MakePointerType();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MakeByRefType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// Takes only self: Int32 gives Int32&, the type of a ref parameter.
		System.Type o = obj.MakeByRefType();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MakeArrayType(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Self alone gives a single-dimension vector: Int32 becomes Int32[].
		if (count == 1)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Type o = obj.MakeArrayType();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			// The rank comes from slot 2, truncated by the cast. Rank 2 gives Int32[,], and rank 1
			// gives Int32[*], a different type from Int32[].
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Type o = obj.MakeArrayType(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.MakeArrayType");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTypeFromProgID(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// Looks up a COM type by its ProgID. With one argument no type check is made.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Type o = System.Type.GetTypeFromProgID(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(bool)))
		{
			// The type of slot 2 decides the two-argument overload: a bool is throwOnError, and a
			// string, handled by the next branch, is a server name.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			System.Type o = System.Type.GetTypeFromProgID(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			System.Type o = System.Type.GetTypeFromProgID(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			// Three arguments are ProgID, server name and throwOnError.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			System.Type o = System.Type.GetTypeFromProgID(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetTypeFromProgID");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTypeFromCLSID(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// The Guid is unboxed from slot 1 and looked up as a COM class id.
			System.Guid arg0 = (System.Guid)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Guid));
			System.Type o = System.Type.GetTypeFromCLSID(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Guid), typeof(bool)))
		{
			// As with GetTypeFromProgID, a bool in slot 2 is throwOnError and a string is a server
			// name.
			System.Guid arg0 = (System.Guid)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Guid));
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			System.Type o = System.Type.GetTypeFromCLSID(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Guid), typeof(string)))
		{
			System.Guid arg0 = (System.Guid)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Guid));
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			System.Type o = System.Type.GetTypeFromCLSID(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			// Three arguments are class id, server name and throwOnError.
			System.Guid arg0 = (System.Guid)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Guid));
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			System.Type o = System.Type.GetTypeFromCLSID(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetTypeFromCLSID");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTypeCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetTypeCode is static, so the Type is slot 1. Int32 gives TypeCode.Int32, an enum gives
		// its underlying type's code, a null Type gives TypeCode.Empty, and other classes give
		// TypeCode.Object.
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
		System.TypeCode o = System.Type.GetTypeCode(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InvokeMember(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Six slots are self, member name, BindingFlags, Binder, target and argument array.
		if (count == 6)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// The BindingFlags arrive as a .NET object and are unboxed. They choose whether
			// InvokeMember calls a method, gets or sets a field or property, or creates an
			// instance.
			System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
			System.Reflection.Binder arg2 = (System.Reflection.Binder)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Reflection.Binder));
			// The target is the object to act on; it is null for static members and for creating
			// an instance.
			object arg3 = LuaScriptMgr.GetVarObject(L, 5);
			object[] arg4 = LuaScriptMgr.GetArrayObject<object>(L, 6);
			object o = obj.InvokeMember(arg0, arg1, arg2, arg3, arg4);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 7)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
			System.Reflection.Binder arg2 = (System.Reflection.Binder)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Reflection.Binder));
			object arg3 = LuaScriptMgr.GetVarObject(L, 5);
			object[] arg4 = LuaScriptMgr.GetArrayObject<object>(L, 6);
			// The seventh slot is the CultureInfo used when the binder converts arguments.
			System.Globalization.CultureInfo arg5 = (System.Globalization.CultureInfo)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Globalization.CultureInfo));
			object o = obj.InvokeMember(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 9)
		{
			// Nine slots add a ParameterModifier array before the culture and named-parameter
			// names after it. A count of 8 has no branch and falls to the error.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
			System.Reflection.Binder arg2 = (System.Reflection.Binder)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Reflection.Binder));
			object arg3 = LuaScriptMgr.GetVarObject(L, 5);
			object[] arg4 = LuaScriptMgr.GetArrayObject<object>(L, 6);
			System.Reflection.ParameterModifier[] arg5 = LuaScriptMgr.GetArrayObject<System.Reflection.ParameterModifier>(L, 7);
			System.Globalization.CultureInfo arg6 = (System.Globalization.CultureInfo)LuaScriptMgr.GetNetObject(L, 8, typeof(System.Globalization.CultureInfo));
			string[] arg7 = LuaScriptMgr.GetArrayString(L, 9);
			object o = obj.InvokeMember(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.InvokeMember");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTypeHandle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Static, so the object is slot 1. It returns the RuntimeTypeHandle of that object's
		// runtime type, pushed as a struct value.
		object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		System.RuntimeTypeHandle o = System.Type.GetTypeHandle(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTypeFromHandle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The inverse of TypeHandle: the handle is unboxed from slot 1 and mapped back to its
		// Type.
		System.RuntimeTypeHandle arg0 = (System.RuntimeTypeHandle)LuaScriptMgr.GetNetObject(L, 1, typeof(System.RuntimeTypeHandle));
		System.Type o = System.Type.GetTypeFromHandle(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetArrayRank(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// 1 for Int32[] and 2 for Int32[,]. The framework throws ArgumentException when self is
		// not an array type.
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		int o = obj.GetArrayRank();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConstructor(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Two slots are self and the parameter-type array. An empty array finds the parameterless
		// constructor, and no match pushes nil.
		if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Type[] arg0 = LuaScriptMgr.GetArrayObject<System.Type>(L, 2);
			System.Reflection.ConstructorInfo o = obj.GetConstructor(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 5)
		{
			// Five slots add BindingFlags, Binder and ParameterModifiers. The flags need Instance
			// together with Public or NonPublic to find anything.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.BindingFlags));
			System.Reflection.Binder arg1 = (System.Reflection.Binder)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.Binder));
			System.Type[] arg2 = LuaScriptMgr.GetArrayObject<System.Type>(L, 4);
			System.Reflection.ParameterModifier[] arg3 = LuaScriptMgr.GetArrayObject<System.Reflection.ParameterModifier>(L, 5);
			System.Reflection.ConstructorInfo o = obj.GetConstructor(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 6)
		{
			// Six slots put CallingConventions between the binder and the parameter types.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.BindingFlags));
			System.Reflection.Binder arg1 = (System.Reflection.Binder)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.Binder));
			System.Reflection.CallingConventions arg2 = (System.Reflection.CallingConventions)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Reflection.CallingConventions));
			System.Type[] arg3 = LuaScriptMgr.GetArrayObject<System.Type>(L, 5);
			System.Reflection.ParameterModifier[] arg4 = LuaScriptMgr.GetArrayObject<System.Reflection.ParameterModifier>(L, 6);
			System.Reflection.ConstructorInfo o = obj.GetConstructor(arg0, arg1, arg2, arg3, arg4);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Counts 3 and 4, and any count above 6, end here.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetConstructor");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConstructors(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// Self alone returns the public instance constructors; the static constructor is not
			// included.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Reflection.ConstructorInfo[] o = obj.GetConstructors();
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			// With BindingFlags, non-public constructors can be included.
			System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.BindingFlags));
			System.Reflection.ConstructorInfo[] o = obj.GetConstructors(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetConstructors");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMethod(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			// Name only, public members. The framework throws AmbiguousMatchException when several
			// public overloads share the name, and pushes nil when none matches.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Reflection.MethodInfo o = obj.GetMethod(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(string), typeof(System.Type[])))
		{
			// This Type[] branch is tested before the BindingFlags branch. The array selects one
			// overload by parameter types; an empty array selects the parameterless one.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Type[] arg1 = LuaScriptMgr.GetArrayObject<System.Type>(L, 3);
			System.Reflection.MethodInfo o = obj.GetMethod(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(string), typeof(System.Reflection.BindingFlags)))
		{
			// With BindingFlags the search can include non-public or static methods, but overloads
			// still make the match ambiguous.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
			System.Reflection.MethodInfo o = obj.GetMethod(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 4)
		{
			// Four slots: name, parameter types and ParameterModifiers.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Type[] arg1 = LuaScriptMgr.GetArrayObject<System.Type>(L, 3);
			System.Reflection.ParameterModifier[] arg2 = LuaScriptMgr.GetArrayObject<System.Reflection.ParameterModifier>(L, 4);
			System.Reflection.MethodInfo o = obj.GetMethod(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 6)
		{
			// Six slots: name, BindingFlags, Binder, parameter types and ParameterModifiers.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
			System.Reflection.Binder arg2 = (System.Reflection.Binder)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Reflection.Binder));
			System.Type[] arg3 = LuaScriptMgr.GetArrayObject<System.Type>(L, 5);
			System.Reflection.ParameterModifier[] arg4 = LuaScriptMgr.GetArrayObject<System.Reflection.ParameterModifier>(L, 6);
			System.Reflection.MethodInfo o = obj.GetMethod(arg0, arg1, arg2, arg3, arg4);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 7)
		{
			// Seven slots add CallingConventions before the parameter types. A count of 5 has no
			// branch.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
			System.Reflection.Binder arg2 = (System.Reflection.Binder)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Reflection.Binder));
			System.Reflection.CallingConventions arg3 = (System.Reflection.CallingConventions)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Reflection.CallingConventions));
			System.Type[] arg4 = LuaScriptMgr.GetArrayObject<System.Type>(L, 6);
			System.Reflection.ParameterModifier[] arg5 = LuaScriptMgr.GetArrayObject<System.Reflection.ParameterModifier>(L, 7);
			System.Reflection.MethodInfo o = obj.GetMethod(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetMethod");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMethods(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			// Returns all public methods, instance and static, including inherited ones.
			System.Reflection.MethodInfo[] o = obj.GetMethods();
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.BindingFlags));
			// BindingFlags decide which methods are returned, such as DeclaredOnly with Instance
			// and NonPublic.
			System.Reflection.MethodInfo[] o = obj.GetMethods(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetMethods");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetField(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// A public field by name, or nil when there is none.
			System.Reflection.FieldInfo o = obj.GetField(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
			// BindingFlags widen or narrow the field search.
			System.Reflection.FieldInfo o = obj.GetField(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetField");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFields(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			// Returns all public fields as an array.
			System.Reflection.FieldInfo[] o = obj.GetFields();
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.BindingFlags));
			// Returns the fields that match the given flags.
			System.Reflection.FieldInfo[] o = obj.GetFields(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetFields");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInterface(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Interface lookup by name. Generic interfaces need their arity suffix, such as
			// "IList`1".
			System.Type o = obj.GetInterface(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			// The bool in slot 3 makes the name match ignore case.
			System.Type o = obj.GetInterface(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetInterface");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInterfaces(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// Includes interfaces inherited from base types and from other interfaces.
		System.Type[] o = obj.GetInterfaces();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindInterfaces(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		System.Reflection.TypeFilter arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		// The TypeFilter delegate from slot 2 is called once per interface with the criteria from
		// slot 3; the interfaces it accepts are returned.
		arg0 = (System.Reflection.TypeFilter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.TypeFilter));

		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		System.Type[] o = obj.FindInterfaces(arg0, arg1);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEvent(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// A public event by name, or nil.
			System.Reflection.EventInfo o = obj.GetEvent(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
			// The flags can reach non-public or static events.
			System.Reflection.EventInfo o = obj.GetEvent(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetEvent");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEvents(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			// Returns the public events as an array.
			System.Reflection.EventInfo[] o = obj.GetEvents();
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.BindingFlags));
			// Returns the events that match the flags.
			System.Reflection.EventInfo[] o = obj.GetEvents(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetEvents");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProperty(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Name only. The framework throws AmbiguousMatchException when more than one public
			// property matches, such as overloaded indexers.
			System.Reflection.PropertyInfo o = obj.GetProperty(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(string), typeof(System.Reflection.BindingFlags)))
		{
			// The three three-slot branches differ by slot 3: BindingFlags is tested first, then a
			// Type[] of index types, then a single return Type.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
			System.Reflection.PropertyInfo o = obj.GetProperty(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(string), typeof(System.Type[])))
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// A Type[] in slot 3 picks the property by its index parameter types; an empty array
			// picks a non-indexed one.
			System.Type[] arg1 = LuaScriptMgr.GetArrayObject<System.Type>(L, 3);
			System.Reflection.PropertyInfo o = obj.GetProperty(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(string), typeof(System.Type)))
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// A single Type in slot 3 picks the property by its return type.
			System.Type arg1 = (System.Type)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Type));
			System.Reflection.PropertyInfo o = obj.GetProperty(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Four slots: return type and index types.
			System.Type arg1 = (System.Type)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Type));
			System.Type[] arg2 = LuaScriptMgr.GetArrayObject<System.Type>(L, 4);
			System.Reflection.PropertyInfo o = obj.GetProperty(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 5)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Type arg1 = (System.Type)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Type));
			System.Type[] arg2 = LuaScriptMgr.GetArrayObject<System.Type>(L, 4);
			// Five slots add ParameterModifiers.
			System.Reflection.ParameterModifier[] arg3 = LuaScriptMgr.GetArrayObject<System.Reflection.ParameterModifier>(L, 5);
			System.Reflection.PropertyInfo o = obj.GetProperty(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 7)
		{
			// Seven slots: name, flags, binder, return type, index types and modifiers. A count of
			// 6 has no branch.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
			System.Reflection.Binder arg2 = (System.Reflection.Binder)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Reflection.Binder));
			System.Type arg3 = (System.Type)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Type));
			System.Type[] arg4 = LuaScriptMgr.GetArrayObject<System.Type>(L, 6);
			System.Reflection.ParameterModifier[] arg5 = LuaScriptMgr.GetArrayObject<System.Reflection.ParameterModifier>(L, 7);
			System.Reflection.PropertyInfo o = obj.GetProperty(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetProperty");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProperties(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			// Returns the public properties, including indexers.
			System.Reflection.PropertyInfo[] o = obj.GetProperties();
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.BindingFlags));
			// Returns the properties that match the flags.
			System.Reflection.PropertyInfo[] o = obj.GetProperties(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetProperties");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNestedTypes(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			// Returns the public nested types only, and not types nested deeper than one level.
			System.Type[] o = obj.GetNestedTypes();
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.BindingFlags));
			// The flags can include non-public nested types.
			System.Type[] o = obj.GetNestedTypes(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetNestedTypes");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNestedType(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Takes the simple name of the nested type, not a namespace-qualified one.
			System.Type o = obj.GetNestedType(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
			// The flags can reach a non-public nested type.
			System.Type o = obj.GetNestedType(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetNestedType");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMember(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Returns an array because one name can match several members, such as method
			// overloads. The array is empty when nothing matches.
			System.Reflection.MemberInfo[] o = obj.GetMember(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// The BindingFlags restrict which members of that name are returned.
			System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
			System.Reflection.MemberInfo[] o = obj.GetMember(arg0, arg1);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// A MemberTypes filter, such as Method or Property, comes before the flags.
			System.Reflection.MemberTypes arg1 = (System.Reflection.MemberTypes)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.MemberTypes));
			System.Reflection.BindingFlags arg2 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Reflection.BindingFlags));
			System.Reflection.MemberInfo[] o = obj.GetMember(arg0, arg1, arg2);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetMember");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMembers(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			// Returns every public member of the type as one array.
			System.Reflection.MemberInfo[] o = obj.GetMembers();
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.BindingFlags));
			// Returns the members that match the flags.
			System.Reflection.MemberInfo[] o = obj.GetMembers(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetMembers");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDefaultMembers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// Returns the members named by DefaultMemberAttribute, such as the "Item" indexer of
		// List<T>. The array is empty when the type has none.
		System.Reflection.MemberInfo[] o = obj.GetDefaultMembers();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindMembers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// The arguments are MemberTypes, BindingFlags, a filter delegate and its criteria. The
		// filter may be one of the static Filter fields above, so FilterName with "Get*" collects
		// members whose names start with Get.
		System.Reflection.MemberTypes arg0 = (System.Reflection.MemberTypes)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.MemberTypes));
		System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.BindingFlags));
		System.Reflection.MemberFilter arg2 = null;
		LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

		arg2 = (System.Reflection.MemberFilter)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Reflection.MemberFilter));

		object arg3 = LuaScriptMgr.GetVarObject(L, 5);
		System.Reflection.MemberInfo[] o = obj.FindMembers(arg0, arg1, arg2, arg3);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGenericParameterConstraints(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// Returns the base and interface constraints of a generic parameter. The framework throws
		// InvalidOperationException for other types.
		System.Type[] o = obj.GetGenericParameterConstraints();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MakeGenericType(IntPtr L)
	{
		// The type arguments are the values after self, not a Lua array, so a call with self plus
		// two Types gives count 3 and an array of length 2.
		int count = LuaDLL.lua_gettop(L);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		System.Type[] arg0 = new System.Type[count - 1];

		for (int i = 0; i < arg0.Length; i++)
		{
			// Index i reads slot 2 + i, so the first type argument comes from slot 2.
			arg0[i] = (System.Type)LuaScriptMgr.GetNetObject(L, 2 + i, typeof(System.Type));
		}

		// The framework throws ArgumentException when the count differs from the definition's
		// parameters, and InvalidOperationException when self is not a generic type definition.
		System.Type o = obj.MakeGenericType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetElementType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// Returns Int32 for Int32[], Int32* and Int32&, and nil for types without an element type.
		System.Type o = obj.GetElementType();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGenericArguments(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// Returns the arguments of a closed type, such as Int32 for List<int>, or the parameters
		// of a definition.
		System.Type[] o = obj.GetGenericArguments();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGenericTypeDefinition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// List<int> gives List`1. The framework throws InvalidOperationException when self is not
		// generic.
		System.Type o = obj.GetGenericTypeDefinition();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumNames(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// Returns the enum's names ordered by their values. The framework throws ArgumentException
		// when self is not an enum.
		string[] o = obj.GetEnumNames();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumValues(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// The System.Array is pushed as one object through PushObject, unlike the names, which go
		// through PushArray.
		System.Array o = obj.GetEnumValues();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumUnderlyingType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// The integer type that stores the enum's values; it is Int32 unless the enum declares
		// another.
		System.Type o = obj.GetEnumUnderlyingType();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsEnumDefined(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// Slot 2 may be a member name string or a value of the enum or of its underlying type.
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		bool o = obj.IsEnumDefined(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		// Returns the name of the member with that value, or nil when no member has it.
		string o = obj.GetEnumName(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSubclassOf(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
		// Returns false for the type itself and for interfaces it implements; only base classes
		// count.
		bool o = obj.IsSubclassOf(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsInstanceOfType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		// Returns false for nil; true when the value's runtime type is self, derives from it or
		// implements it.
		bool o = obj.IsInstanceOfType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAssignableFrom(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
		// Object's IsAssignableFrom(String) is true. It is also true for the same type and for
		// implemented interfaces, unlike IsSubclassOf.
		bool o = obj.IsAssignableFrom(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsEquivalentTo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
		// Returns true for the same type, and for distinct types only under COM type equivalence.
		bool o = obj.IsEquivalentTo(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// Gives the name form, such as "System.Int32".
		string o = obj.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTypeArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Static; slot 1 is an array of objects, and each element is mapped to its runtime type in
		// the same order.
		object[] arg0 = LuaScriptMgr.GetArrayObject<object>(L, 1);
		System.Type[] o = System.Type.GetTypeArray(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Both branches call Equals. The Type-with-Type check runs first because a Type would also
		// pass the object check below.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(System.Type)))
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(object)))
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Any count other than 2 ends here.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.Equals");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// The hash of this Type, consistent with Equals for the same Type.
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInterfaceMap(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
		// The InterfaceMapping struct, pushed by value, pairs the interface's methods with the
		// methods that implement them. The framework throws ArgumentException when self does not
		// implement that interface.
		System.Reflection.InterfaceMapping o = obj.GetInterfaceMap(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCustomAttributes(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			// Two slots: self and the inherit flag, returning every attribute on the type.
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			object[] o = obj.GetCustomAttributes(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
			// Three slots add an attribute Type in slot 2, returning only attributes of that type
			// or derived from it.
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			object[] o = obj.GetCustomAttributes(arg0, arg1);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Type.GetCustomAttributes");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDefined(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		// Reports whether an attribute of the type in slot 2 is applied. The bool in slot 3 also
		// searches base classes.
		bool o = obj.IsDefined(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCustomAttributesData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Type obj = (System.Type)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Type");
		// Reads attribute data without running attribute constructors, and pushes the list as a
		// single object.
		System.Collections.Generic.IList<System.Reflection.CustomAttributeData> o = obj.GetCustomAttributesData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
