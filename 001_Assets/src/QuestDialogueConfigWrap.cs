/*
 * Exposes QuestDialogueConfig to Lua scripts through the LuaInterface binding layer. Register
 * builds a table of callable methods and a table of named fields with getter and setter callbacks,
 * then hands both to LuaScriptMgr.RegisterLib under the Lua name "QuestDialogueConfig". Each
 * callback receives only the Lua state pointer and reads its arguments from fixed stack slots. It
 * converts them to C# values, calls into QuestDialogueConfig, pushes any result back and returns
 * how many values it left on the stack. Instance field accessors find their target object in slot
 * 1, while m_dic and dic map to static members and ignore any object. Lua code can reach these
 * names only after Register has run for that state.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// All members are static, so the wrapper carries no per-object state; the only shared value is
/// classType.
/// </summary>
public class QuestDialogueConfigWrap
{
	/// <summary>
	/// Call once for each Lua state L. The strings in regs and fields are the keys Lua code uses,
	/// so renaming one changes the script-facing name without touching QuestDialogueConfig itself.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-visible name with its callback; "New" maps to the constructor
		// wrapper, not to a method named New. dic_Serialize, CollectStr and Write need the object
		// as their first argument, while Get and New are called on the library table without one.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateQuestDialogueConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field entry pairs a getter with a setter; a null setter, as given for dic, leaves
		// no write path from Lua through this binding.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("TeamId", get_TeamId, set_TeamId),
			new LuaField("RankId", get_RankId, set_RankId),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("Head", get_Head, set_Head),
			new LuaField("CGName", get_CGName, set_CGName),
			new LuaField("Name", get_Name, set_Name),
			new LuaField("Dialogue", get_Dialogue, set_Dialogue),
			new LuaField("Loot", get_Loot, set_Loot),
			new LuaField("TriggerC", get_TriggerC, set_TriggerC),
			new LuaField("TriggerV", get_TriggerV, set_TriggerV),
			new LuaField("Delay", get_Delay, set_Delay),
			new LuaField("ModelID", get_ModelID, set_ModelID),
			new LuaField("ModelPro", get_ModelPro, set_ModelPro),
			new LuaField("ActionFolder", get_ActionFolder, set_ActionFolder),
			new LuaField("Action", get_Action, set_Action),
			new LuaField("IsRight", get_IsRight, set_IsRight),
			new LuaField("Tag", get_Tag, set_Tag),
			new LuaField("IsInOrder", get_IsInOrder, set_IsInOrder),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// System.Object is passed as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "QuestDialogueConfig", typeof(QuestDialogueConfig), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Cached Type that GetClassType returns to Lua.
	/// </summary>
	static Type classType = typeof(QuestDialogueConfig);

	/// <summary>
	/// The MonoPInvokeCallback attribute marks each static callback as callable from native Lua
	/// code, which ahead-of-time compiled platforms need when a managed method is handed to native
	/// code as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuestDialogueConfig(IntPtr L)
	{
		// lua_gettop gives the argument count: 0 for QuestDialogueConfig.New(), but 1 for
		// QuestDialogueConfig:New(), because the colon passes the library table itself. A single
		// explicit nil argument also counts as 1.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			QuestDialogueConfig obj = new QuestDialogueConfig();
			// PushObject hands the new instance to Lua as a C# object, so scripts then reach its
			// fields through the getters and setters registered above. Reporting 1 tells Lua that
			// exactly one result was pushed.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message; the return 0 states only that
			// no results were pushed.
			LuaDLL.luaL_error(L, "invalid arguments to method: QuestDialogueConfig.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// No arguments are read, so any that are passed are ignored; exactly one value, the cached
		// Type, is returned.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field getters share one shape: slot 1 holds the value being indexed, it is cast to
	/// QuestDialogueConfig and checked for null, and the field value is pushed as the single
	/// result. The cast throws InvalidCastException if slot 1 yields an object of an unrelated C#
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		// When no object comes back from slot 1, the message depends on the Lua type found there.
		// A table, such as the library table itself, gets a missing-member message, and any other
		// value gets a nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// Push is resolved by the C# overload for the field's declared type, so changing a field's
		// type in QuestDialogueConfig changes which conversion runs here.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TeamId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TeamId");
			else
				LuaDLL.luaL_error(L, "attempt to index TeamId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.TeamId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RankId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name RankId");
			else
				LuaDLL.luaL_error(L, "attempt to index RankId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.RankId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Type");
			else
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Head(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Head");
			else
				LuaDLL.luaL_error(L, "attempt to index Head on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Head);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CGName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CGName");
			else
				LuaDLL.luaL_error(L, "attempt to index CGName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.CGName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Name");
			else
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Dialogue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Dialogue");
			else
				LuaDLL.luaL_error(L, "attempt to index Dialogue on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Dialogue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Loot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Loot");
			else
				LuaDLL.luaL_error(L, "attempt to index Loot on a nil value");
		}

		// Loot is pushed with PushArray instead of Push, so scripts receive it as an array value.
		// set_Loot reads it back with GetArrayString as a string array.
		LuaScriptMgr.PushArray(L, obj.Loot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TriggerC(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TriggerC");
			else
				LuaDLL.luaL_error(L, "attempt to index TriggerC on a nil value");
		}

		LuaScriptMgr.Push(L, obj.TriggerC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TriggerV(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TriggerV");
			else
				LuaDLL.luaL_error(L, "attempt to index TriggerV on a nil value");
		}

		LuaScriptMgr.Push(L, obj.TriggerV);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Delay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Delay");
			else
				LuaDLL.luaL_error(L, "attempt to index Delay on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Delay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ModelID");
			else
				LuaDLL.luaL_error(L, "attempt to index ModelID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ModelID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ModelPro");
			else
				LuaDLL.luaL_error(L, "attempt to index ModelPro on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ModelPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActionFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ActionFolder");
			else
				LuaDLL.luaL_error(L, "attempt to index ActionFolder on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ActionFolder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Action(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Action");
			else
				LuaDLL.luaL_error(L, "attempt to index Action on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Action);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsRight");
			else
				LuaDLL.luaL_error(L, "attempt to index IsRight on a nil value");
		}

		LuaScriptMgr.Push(L, obj.IsRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Tag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Tag");
			else
				LuaDLL.luaL_error(L, "attempt to index Tag on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Tag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInOrder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsInOrder");
			else
				LuaDLL.luaL_error(L, "attempt to index IsInOrder on a nil value");
		}

		LuaScriptMgr.Push(L, obj.IsInOrder);
		return 1;
	}

	/// <summary>
	/// m_dic and dic are static on QuestDialogueConfig, so these getters never read slot 1. They
	/// return the same value whichever instance, or the library table itself, is indexed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, QuestDialogueConfig.m_dic);
		return 1;
	}

	/// <summary>
	/// No setter is registered for dic, so scripts can read it through this binding but cannot
	/// assign it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, QuestDialogueConfig.dic);
		return 1;
	}

	/// <summary>
	/// Field setters repeat the getter's null check, then read the new value from slot 3. For an
	/// assignment such as cfg.id = v, Lua passes the object, the key and the value in slots 1, 2
	/// and 3. Setters report zero results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// GetNumber yields the Lua number as a double, and the cast drops any fraction toward
		// zero: assigning 7.9 stores 7 and -2.5 stores -2.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TeamId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TeamId");
			else
				LuaDLL.luaL_error(L, "attempt to index TeamId on a nil value");
		}

		obj.TeamId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RankId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name RankId");
			else
				LuaDLL.luaL_error(L, "attempt to index RankId on a nil value");
		}

		obj.RankId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Type");
			else
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
		}

		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Head(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Head");
			else
				LuaDLL.luaL_error(L, "attempt to index Head on a nil value");
		}

		// Head, CGName, Name and Dialogue are stored from slot 3 through GetString, so no numeric
		// truncation applies to them.
		obj.Head = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CGName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CGName");
			else
				LuaDLL.luaL_error(L, "attempt to index CGName on a nil value");
		}

		obj.CGName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Name");
			else
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
		}

		obj.Name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Dialogue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Dialogue");
			else
				LuaDLL.luaL_error(L, "attempt to index Dialogue on a nil value");
		}

		obj.Dialogue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Loot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Loot");
			else
				LuaDLL.luaL_error(L, "attempt to index Loot on a nil value");
		}

		// GetArrayString converts the Lua value in slot 3 into the string array that Loot holds;
		// it is the write-side counterpart of PushArray in get_Loot.
		obj.Loot = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TriggerC(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TriggerC");
			else
				LuaDLL.luaL_error(L, "attempt to index TriggerC on a nil value");
		}

		// TriggerC is truncated to int like id.
		obj.TriggerC = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TriggerV(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TriggerV");
			else
				LuaDLL.luaL_error(L, "attempt to index TriggerV on a nil value");
		}

		// TriggerV is read as a string, while its neighbour TriggerC is read as a number, so
		// scripts assign the two with different Lua types.
		obj.TriggerV = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Delay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Delay");
			else
				LuaDLL.luaL_error(L, "attempt to index Delay on a nil value");
		}

		// Delay is truncated like id: a script value of 0.5 stores 0 and 3.99 stores 3.
		obj.Delay = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ModelID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ModelID");
			else
				LuaDLL.luaL_error(L, "attempt to index ModelID on a nil value");
		}

		obj.ModelID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ModelPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ModelPro");
			else
				LuaDLL.luaL_error(L, "attempt to index ModelPro on a nil value");
		}

		obj.ModelPro = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ActionFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ActionFolder");
			else
				LuaDLL.luaL_error(L, "attempt to index ActionFolder on a nil value");
		}

		// ActionFolder and Action are both stored as strings read from slot 3.
		obj.ActionFolder = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Action(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Action");
			else
				LuaDLL.luaL_error(L, "attempt to index Action on a nil value");
		}

		obj.Action = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsRight");
			else
				LuaDLL.luaL_error(L, "attempt to index IsRight on a nil value");
		}

		// IsRight is stored as a string, unlike IsInOrder, which is read as a number and truncated
		// to int.
		obj.IsRight = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Tag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Tag");
			else
				LuaDLL.luaL_error(L, "attempt to index Tag on a nil value");
		}

		obj.Tag = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsInOrder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDialogueConfig obj = (QuestDialogueConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsInOrder");
			else
				LuaDLL.luaL_error(L, "attempt to index IsInOrder on a nil value");
		}

		// As with id, a fractional value such as 1.7 stores 1.
		obj.IsInOrder = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Assigning m_dic replaces the static dictionary for every instance at once, because there
		// is only one. Slot 3 is requested as a Dictionary<int, QuestDialogueConfig>, and the
		// result is cast and stored directly.
		QuestDialogueConfig.m_dic = (Dictionary<int, QuestDialogueConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, QuestDialogueConfig>));
		return 0;
	}

	/// <summary>
	/// Wraps an instance method. CheckArgsCount demands exactly two stack values, the object as
	/// self in slot 1 and a string in slot 2, so it is called with colon syntax, e.g.
	/// cfg:dic_Serialize(text). The returned Dictionary&lt;object, object&gt; is pushed with
	/// PushObject as a C# object, not as a Lua table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDialogueConfig obj = (QuestDialogueConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDialogueConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The instance in slot 1 is the receiver, so a script must already hold a
		// QuestDialogueConfig, for example one made by New or returned by Get.
		Dictionary<System.Object, System.Object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Get is static, so unlike the instance wrappers it takes its single argument from slot 1, a
	/// number truncated to int. QuestDialogueConfig.Get(12) looks up 12, while
	/// QuestDialogueConfig:Get(12) puts the table in slot 1 and fails the one-argument count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		QuestDialogueConfig o = QuestDialogueConfig.Get(arg0);
		// Whatever QuestDialogueConfig.Get returns for that id is pushed as is; the wrapper adds
		// no handling of its own for an id that is not found.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// CollectStr takes the object in slot 1 and a List&lt;string&gt; in slot 2 and returns nothing
	/// to Lua. Any effect lands on the list or the object, both of which the caller still holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDialogueConfig obj = (QuestDialogueConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDialogueConfig");
		// The list must arrive as an existing C# List<string> object, since GetNetObject is asked
		// for exactly that type.
		List<System.String> arg0 = (List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<System.String>));
		obj.CollectStr(arg0);
		return 0;
	}

	/// <summary>
	/// Write needs exactly three stack values: self, a System.IO.BinaryWriter and a
	/// List&lt;string&gt;, the last two passed as existing C# objects. Reporting zero results means
	/// a script sees only the side effects on the writer and the list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		QuestDialogueConfig obj = (QuestDialogueConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDialogueConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		List<System.String> arg1 = (List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<System.String>));
		// The writer comes first and the list second, matching the stack order of slots 2 and 3.
		obj.Write(arg0,arg1);
		return 0;
	}
}
