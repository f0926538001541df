/*
 * Exposes the MountsConfig type to Lua scripts through LuaInterface bindings. Register gives the
 * Lua state three callable functions and a list of named fields; each field has a static getter
 * and, except dic, a setter. Every callback receives only the raw Lua state pointer and works on
 * the Lua stack. Instance accessors take the MountsConfig object from stack slot 1, setters read
 * the new value from slot 3, and each callback returns how many values it pushed. The static
 * dictionaries m_dic and dic are reached without any object on the stack, and Get passes an
 * integer key to MountsConfig.Get.
 */
using System;
using LuaInterface;

public class MountsConfigWrap
{
	public MountsConfigWrap()
	{
	}

	/// <summary>
	/// Type pushed by GetClassType, computed once when this wrapper class is initialised rather
	/// than on every call.
	/// </summary>
	private static Type classType = typeof(MountsConfig);

	/// <summary>
	/// Installs the bindings on the given Lua state. The string in each LuaMethod and LuaField
	/// entry is the name Lua code uses, and the delegate beside it does the work. Renaming a
	/// MountsConfig member therefore means changing the matching callback here, while scripts keep
	/// working only if the registered string stays the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable entries: Get looks up a config by integer key, New builds an empty instance,
		// and GetClassType returns the System.Type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateMountsConfig),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Each entry pairs a getter with a setter. The null setter on dic leaves Lua no write path
		// to it. m_dic and dic are static on MountsConfig, and every other entry is read from or
		// written to a particular instance.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("ModelFolder", get_ModelFolder, set_ModelFolder),
			new LuaField("Model", get_Model, set_Model),
			new LuaField("MountCharacter", get_MountCharacter, set_MountCharacter),
			new LuaField("BeginStar", get_BeginStar, set_BeginStar),
			new LuaField("MountTpye", get_MountTpye, set_MountTpye),
			new LuaField("ConsumeItem", get_ConsumeItem, set_ConsumeItem),
			new LuaField("AgainGet", get_AgainGet, set_AgainGet),
			new LuaField("OpenAttr", get_OpenAttr, set_OpenAttr),
			new LuaField("RideAttr", get_RideAttr, set_RideAttr),
			new LuaField("MountSpeed", get_MountSpeed, set_MountSpeed),
			new LuaField("MountTpyeIcon", get_MountTpyeIcon, set_MountTpyeIcon),
			new LuaField("Scale", get_Scale, set_Scale),
			new LuaField("ShowModelSize", get_ShowModelSize, set_ShowModelSize),
			new LuaField("ShowModelPlace", get_ShowModelPlace, set_ShowModelPlace),
			new LuaField("head", get_head, set_head),
			new LuaField("AppearEffect", get_AppearEffect, set_AppearEffect),
			new LuaField("BeginName", get_BeginName, set_BeginName),
			new LuaField("Description", get_Description, set_Description),
			new LuaField("ActionFolder", get_ActionFolder, set_ActionFolder),
			new LuaField("RideAction", get_RideAction, set_RideAction),
			new LuaField("RunAction", get_RunAction, set_RunAction),
			new LuaField("InteractiveAction", get_InteractiveAction, set_InteractiveAction),
			new LuaField("RoleFolder", get_RoleFolder, set_RoleFolder),
			new LuaField("RoleIdle", get_RoleIdle, set_RoleIdle),
			new LuaField("RoleRun", get_RoleRun, set_RoleRun),
			new LuaField("Angle", get_Angle, set_Angle),
			new LuaField("MoveSound", get_MoveSound, set_MoveSound),
			new LuaField("mMoveSoundDelay", get_mMoveSoundDelay, set_mMoveSoundDelay),
			new LuaField("CameraBackground", get_CameraBackground, set_CameraBackground),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null)
		};

		// Registers everything under the name MountsConfig with typeof(object) as the base type. A
		// callback below is reachable from Lua only if it appears in regs or fields.
		LuaScriptMgr.RegisterLib(L, "MountsConfig", typeof(MountsConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// Backs MountsConfig.New. The argument count comes from lua_gettop, and only a call with zero
	/// arguments creates an object. New() therefore yields a fresh MountsConfig with its default
	/// field values, while New(5) raises the error below. MountsConfig:New() also raises it,
	/// because the colon form passes the table as a first argument and makes the count 1. Returning
	/// 1 tells Lua that one result, the pushed object, is on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMountsConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MountsConfig obj = new MountsConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not come back to this method, so the return
			// that follows only satisfies C#'s rule that every path returns a value.
			LuaDLL.luaL_error(L, "invalid arguments to method: MountsConfig.New");
			return 0;
		}
	}

	/// <summary>
	/// Pushes the cached classType as the single result, without reading any arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for id, called with the indexed object in slot 1. GetLuaObject maps that slot to its
	/// .NET object, and the cast gives the MountsConfig. The pushed value is the one result, hence
	/// return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		// A null obj means slot 1 gave no instance. luaL_error raises a Lua error and never
		// returns here, so the push below runs only with a real object.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a Lua table, not a wrapped object, was indexed with this
			// name, and that is reported as an unknown member. Any other type is reported as
			// indexing a nil value.
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// The Push overload is chosen by the field's C# type; set_id writes it back through an int
		// cast.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	/// <summary>
	/// Same slot-1 lookup and two-way error as get_id; pushes the value that set_ModelFolder fills
	/// from GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ModelFolder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ModelFolder on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ModelFolder);
		return 1;
	}

	/// <summary>
	/// Reads Model from the indexed instance. Both error texts name Model, so a script author can
	/// see which access failed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Model(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Model");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Model on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Model);
		return 1;
	}

	/// <summary>
	/// Pushes MountCharacter through the scalar Push overload; set_MountCharacter writes it back
	/// through an int cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MountCharacter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MountCharacter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MountCharacter on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MountCharacter);
		return 1;
	}

	/// <summary>
	/// Scalar getter for BeginStar. A null obj never reaches the push, because luaL_error leaves
	/// the callback first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BeginStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BeginStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BeginStar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BeginStar);
		return 1;
	}

	/// <summary>
	/// Uses the member name exactly as MountTpye, matching both the registered field string and the
	/// MountsConfig member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MountTpye(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MountTpye");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MountTpye on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MountTpye);
		return 1;
	}

	/// <summary>
	/// Pushes ConsumeItem as the instance holds it; set_ConsumeItem accepts a string from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ConsumeItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ConsumeItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ConsumeItem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ConsumeItem);
		return 1;
	}

	/// <summary>
	/// Getter paired with set_AgainGet, which stores a string; no conversion happens here beyond
	/// what Push does for the field's type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AgainGet(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AgainGet");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AgainGet on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AgainGet);
		return 1;
	}

	/// <summary>
	/// OpenAttr is an array, so it goes through PushArray instead of Push. Its elements are
	/// ConfigAttriInt objects, since set_OpenAttr reads them with
	/// GetArrayObject&lt;ConfigAttriInt&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OpenAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OpenAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OpenAttr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.OpenAttr);
		return 1;
	}

	/// <summary>
	/// Same array path as get_OpenAttr, applied to the RideAttr array of ConfigAttriInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RideAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RideAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RideAttr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.RideAttr);
		return 1;
	}

	/// <summary>
	/// Scalar getter. Because set_MountSpeed truncates to int, a speed written from Lua as 2.5
	/// reads back here as 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MountSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MountSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MountSpeed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MountSpeed);
		return 1;
	}

	/// <summary>
	/// Pushes MountTpyeIcon, whose setter reads a string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MountTpyeIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MountTpyeIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MountTpyeIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MountTpyeIcon);
		return 1;
	}

	/// <summary>
	/// Scale is stored through a float cast in set_Scale, so a value written from Lua may read back
	/// slightly changed. For example, 0.1 comes back as about 0.10000000149 once the float is
	/// widened to a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Scale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Scale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Scale on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Scale);
		return 1;
	}

	/// <summary>
	/// Getter for ShowModelSize, which is float-backed through set_ShowModelSize and uses the same
	/// object and error checks as get_id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShowModelSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShowModelSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShowModelSize on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ShowModelSize);
		return 1;
	}

	/// <summary>
	/// Pushes a float array via PushArray; set_ShowModelPlace rebuilds it from
	/// GetArrayNumber&lt;float&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShowModelPlace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShowModelPlace");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShowModelPlace on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.ShowModelPlace);
		return 1;
	}

	/// <summary>
	/// Pushes head, which set_head fills from a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_head(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name head");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index head on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.head);
		return 1;
	}

	/// <summary>
	/// Pushes AppearEffect, a string-backed field whose setter uses GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AppearEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AppearEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AppearEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AppearEffect);
		return 1;
	}

	/// <summary>
	/// Getter for BeginName, another string-backed field guarded by the same slot-1 check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BeginName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BeginName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BeginName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BeginName);
		return 1;
	}

	/// <summary>
	/// Pushes Description; the error branch names Description so the failing access is
	/// identifiable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Description(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Description");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Description on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Description);
		return 1;
	}

	/// <summary>
	/// Getter for ActionFolder; set_ActionFolder stores a string read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActionFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActionFolder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActionFolder on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ActionFolder);
		return 1;
	}

	/// <summary>
	/// Pushes RideAction through the scalar Push path, not PushArray, since its setter stores a
	/// single string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RideAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RideAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RideAction on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.RideAction);
		return 1;
	}

	/// <summary>
	/// Getter for RunAction, a single string; compare RoleRun, which is an array of strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RunAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RunAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RunAction on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.RunAction);
		return 1;
	}

	/// <summary>
	/// Pushes InteractiveAction, stored by its setter from GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InteractiveAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InteractiveAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InteractiveAction on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.InteractiveAction);
		return 1;
	}

	/// <summary>
	/// Getter for RoleFolder, a single string in the same group as RoleIdle and RoleRun, which are
	/// arrays.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleFolder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleFolder on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.RoleFolder);
		return 1;
	}

	/// <summary>
	/// RoleIdle is an array of strings, as set_RoleIdle uses GetArrayString, so PushArray is needed
	/// here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleIdle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleIdle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleIdle on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.RoleIdle);
		return 1;
	}

	/// <summary>
	/// Same string-array path as get_RoleIdle, applied to RoleRun.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleRun(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleRun");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleRun on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.RoleRun);
		return 1;
	}

	/// <summary>
	/// Pushes the Angle float array with PushArray; set_Angle reads it back with
	/// GetArrayNumber&lt;float&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Angle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Angle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Angle on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.Angle);
		return 1;
	}

	/// <summary>
	/// Scalar getter for MoveSound; the setter stores it through an int cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MoveSound(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MoveSound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MoveSound on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MoveSound);
		return 1;
	}

	/// <summary>
	/// Pushes mMoveSoundDelay, stored through a float cast in its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMoveSoundDelay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMoveSoundDelay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMoveSoundDelay on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mMoveSoundDelay);
		return 1;
	}

	/// <summary>
	/// CameraBackground is an int array, pushed with PushArray and refilled in its setter by
	/// GetArrayNumber&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraBackground(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CameraBackground");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CameraBackground on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.CameraBackground);
		return 1;
	}

	/// <summary>
	/// Reads the static MountsConfig.m_dic. No instance is involved, so unlike the instance getters
	/// it does not look at slot 1 and has no null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, MountsConfig.m_dic);
		return 1;
	}

	/// <summary>
	/// Reads the static MountsConfig.dic. Register gives dic no setter, so this getter is Lua's
	/// only access to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, MountsConfig.dic);
		return 1;
	}

	/// <summary>
	/// Setter for id. The object comes from slot 1 and the new value from slot 3; slot 2 is not
	/// read because the callback already knows which member it writes. The null guard matches the
	/// getter's, and returning 0 means nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// GetNumber yields a double, and the int cast truncates toward zero, so 7.9 stores 7 and
		// -7.9 stores -7.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces ModelFolder with the string in slot 3, after the same slot-1 guard as the getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ModelFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ModelFolder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ModelFolder on a nil value");
			}
		}

		obj.ModelFolder = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores a new Model string read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Model(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Model");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Model on a nil value");
			}
		}

		obj.Model = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes MountCharacter from slot 3, truncated to int; 3.6 stores 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MountCharacter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MountCharacter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MountCharacter on a nil value");
			}
		}

		obj.MountCharacter = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes BeginStar from slot 3 through an int cast. A value given as 5.0 in Lua stores 5
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BeginStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BeginStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BeginStar on a nil value");
			}
		}

		obj.BeginStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes MountTpye from slot 3, truncated toward zero by the int cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MountTpye(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MountTpye");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MountTpye on a nil value");
			}
		}

		obj.MountTpye = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the ConsumeItem string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ConsumeItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ConsumeItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ConsumeItem on a nil value");
			}
		}

		obj.ConsumeItem = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the AgainGet string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AgainGet(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AgainGet");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AgainGet on a nil value");
			}
		}

		obj.AgainGet = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the whole OpenAttr array with one built by GetArrayObject&lt;ConfigAttriInt&gt;
	/// from slot 3. The field gets the new array reference, and the elements of the previous array
	/// are not edited.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OpenAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OpenAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OpenAttr on a nil value");
			}
		}

		obj.OpenAttr = LuaScriptMgr.GetArrayObject<Assets.Scripts.Config.vo.ConfigAttriInt>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces RideAttr the same way as set_OpenAttr, with a fresh ConfigAttriInt array read from
	/// slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RideAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RideAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RideAttr on a nil value");
			}
		}

		obj.RideAttr = LuaScriptMgr.GetArrayObject<Assets.Scripts.Config.vo.ConfigAttriInt>(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes MountSpeed through an int cast, so fractional speeds from Lua lose their fraction:
	/// 2.5 becomes 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MountSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MountSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MountSpeed on a nil value");
			}
		}

		obj.MountSpeed = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the MountTpyeIcon string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MountTpyeIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MountTpyeIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MountTpyeIcon on a nil value");
			}
		}

		obj.MountTpyeIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes Scale, narrowing the Lua double to float. Values such as 1.25 survive exactly, while
	/// 0.1 becomes the nearest float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Scale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Scale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Scale on a nil value");
			}
		}

		obj.Scale = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes ShowModelSize through a float cast, with the same narrowing as set_Scale.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShowModelSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShowModelSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShowModelSize on a nil value");
			}
		}

		obj.ShowModelSize = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces ShowModelPlace with a float array read from slot 3 by GetArrayNumber&lt;float&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShowModelPlace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShowModelPlace");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShowModelPlace on a nil value");
			}
		}

		obj.ShowModelPlace = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the head string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_head(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name head");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index head on a nil value");
			}
		}

		obj.head = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the AppearEffect string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AppearEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AppearEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AppearEffect on a nil value");
			}
		}

		obj.AppearEffect = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the BeginName string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BeginName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BeginName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BeginName on a nil value");
			}
		}

		obj.BeginName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the Description string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Description(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Description");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Description on a nil value");
			}
		}

		obj.Description = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the ActionFolder string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ActionFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActionFolder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActionFolder on a nil value");
			}
		}

		obj.ActionFolder = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the RideAction string from slot 3 as a single value, not an array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RideAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RideAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RideAction on a nil value");
			}
		}

		obj.RideAction = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the RunAction string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RunAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RunAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RunAction on a nil value");
			}
		}

		obj.RunAction = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the InteractiveAction string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InteractiveAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InteractiveAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InteractiveAction on a nil value");
			}
		}

		obj.InteractiveAction = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the RoleFolder string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleFolder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleFolder on a nil value");
			}
		}

		obj.RoleFolder = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces RoleIdle with a string array read from slot 3 by GetArrayString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleIdle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleIdle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleIdle on a nil value");
			}
		}

		obj.RoleIdle = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces RoleRun with a string array read from slot 3, as set_RoleIdle does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleRun(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleRun");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleRun on a nil value");
			}
		}

		obj.RoleRun = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces Angle with a float array read from slot 3 by GetArrayNumber&lt;float&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Angle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Angle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Angle on a nil value");
			}
		}

		obj.Angle = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes MoveSound through an int cast; -1.5 stores -1 because truncation goes toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MoveSound(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MoveSound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MoveSound on a nil value");
			}
		}

		obj.MoveSound = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes mMoveSoundDelay through a float cast from the Lua double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMoveSoundDelay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMoveSoundDelay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMoveSoundDelay on a nil value");
			}
		}

		obj.mMoveSoundDelay = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces CameraBackground with an int array from GetArrayNumber&lt;int&gt;; the whole
	/// reference changes, not individual elements.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CameraBackground(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MountsConfig obj = (MountsConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CameraBackground");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CameraBackground on a nil value");
			}
		}

		obj.CameraBackground = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	/// <summary>
	/// Static setter: replaces MountsConfig.m_dic, shared by all instances, with the object in slot
	/// 3. GetNetObject is asked for a Dictionary&lt;int, MountsConfig&gt;, and the result is cast
	/// to that type. Slot 1 is not checked because no instance is involved.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		MountsConfig.m_dic = (System.Collections.Generic.Dictionary<int, MountsConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MountsConfig>));
		return 0;
	}

	/// <summary>
	/// Backs MountsConfig.Get from Lua. CheckArgsCount is given 1, and the key is read from slot 1,
	/// so scripts write MountsConfig.Get(key) with a dot; a colon call would put the table in slot
	/// 1 and the key in slot 2. The key is truncated to int, so Get(12.8) looks up 12. Whatever
	/// MountsConfig.Get returns is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int _key = (int)LuaScriptMgr.GetNumber(L, 1);
		MountsConfig o = MountsConfig.Get(_key);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
