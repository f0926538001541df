/*
 * Exposes GuideConfig to Lua scripts through the LuaInterface binding layer. Register builds a
 * table of callable methods and a table of named fields, pairs each field with a getter and,
 * except dic, a setter, and hands both tables to LuaScriptMgr.RegisterLib under the name
 * GuideConfig. Every callback receives the Lua state pointer, reads its arguments from the Lua
 * stack by position, converts them to .NET values, calls into GuideConfig, and returns how many
 * results it pushed. Instance getters and setters take the object from stack slot 1 and raise a
 * Lua error when it does not map to a GuideConfig; setters read the new value from slot 3, while
 * m_dic and dic are static and never read slot 1.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and one cached Type, so nothing here carries per-object state; every
/// GuideConfig value lives on the .NET object that Lua refers to.
/// </summary>
public class GuideConfigWrap
{
	public GuideConfigWrap() {}

	/// <summary>
	/// Computed once when the class is first used; GetClassType hands this same Type object to Lua
	/// on every call.
	/// </summary>
	private static Type classType = typeof(GuideConfig);

	/// <summary>
	/// Must run against a live Lua state before any script refers to GuideConfig. The strings in
	/// these tables are the keys Lua code uses, so renaming one here changes the script-facing API
	/// even when the C# member keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table. "New" is bound to _CreateGuideConfig, so Lua builds instances with
		// GuideConfig.New() rather than through the C# constructor name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGuideConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Field table: each entry joins a Lua key to a getter and a setter. The setters show the
		// value kinds: most fields take a Lua number truncated to int, several take a string, loot
		// takes a string array, and m_dic takes a dictionary. dic has a null setter, so Register
		// gives Lua no way to assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("moduleid", get_moduleid, set_moduleid),
			new LuaField("stepcount", get_stepcount, set_stepcount),
			new LuaField("condition_online", get_condition_online, set_condition_online),
			new LuaField("condition_process", get_condition_process, set_condition_process),
			new LuaField("aistate", get_aistate, set_aistate),
			new LuaField("roleskillstate", get_roleskillstate, set_roleskillstate),
			new LuaField("weaponskillstate", get_weaponskillstate, set_weaponskillstate),
			new LuaField("weaponskillstate2", get_weaponskillstate2, set_weaponskillstate2),
			new LuaField("weaponskillstate3", get_weaponskillstate3, set_weaponskillstate3),
			new LuaField("changeskillstate", get_changeskillstate, set_changeskillstate),
			new LuaField("rollskillstate", get_rollskillstate, set_rollskillstate),
			new LuaField("autobtn", get_autobtn, set_autobtn),
			new LuaField("skillstate", get_skillstate, set_skillstate),
			new LuaField("backtocity", get_backtocity, set_backtocity),
			new LuaField("openguidecharcter", get_openguidecharcter, set_openguidecharcter),
			new LuaField("guidedescribe", get_guidedescribe, set_guidedescribe),
			new LuaField("soundid", get_soundid, set_soundid),
			new LuaField("videoname", get_videoname, set_videoname),
			new LuaField("openguideeffect", get_openguideeffect, set_openguideeffect),
			new LuaField("effectpos", get_effectpos, set_effectpos),
			new LuaField("delay", get_delay, set_delay),
			new LuaField("classchange", get_classchange, set_classchange),
			new LuaField("poschangevalue", get_poschangevalue, set_poschangevalue),
			new LuaField("tipsvalue", get_tipsvalue, set_tipsvalue),
			new LuaField("effecttips", get_effecttips, set_effecttips),
			new LuaField("texturealpha", get_texturealpha, set_texturealpha),
			new LuaField("loot", get_loot, set_loot),
			new LuaField("condition_guideover", get_condition_guideover, set_condition_guideover),
			new LuaField("closeguidecharcter", get_closeguidecharcter, set_closeguidecharcter),
			new LuaField("teachserver", get_teachserver, set_teachserver),
			new LuaField("nextguideid", get_nextguideid, set_nextguideid),
			new LuaField("online_firstguideid", get_online_firstguideid, set_online_firstguideid),
			new LuaField("battlefaildnext", get_battlefaildnext, set_battlefaildnext),
			new LuaField("forcetonextid", get_forcetonextid, set_forcetonextid),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// The method and field tables are attached under the Lua name GuideConfig, with
		// typeof(object) passed as the base type.
		LuaScriptMgr.RegisterLib(L, "GuideConfig", typeof(GuideConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// Constructor callback for GuideConfig.New. lua_gettop gives the number of values on the
	/// stack, i.e. the arguments passed. Only zero is accepted: GuideConfig.New() pushes one new
	/// object and reports one result, while GuideConfig.New(5) reaches the error branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGuideConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GuideConfig obj = new GuideConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return here; the return 0 after it is
			// there only so the method compiles.
			LuaDLL.luaL_error(L, "invalid arguments to method: GuideConfig.New");
			return 0;
		}
	}

	/// <summary>
	/// Takes no arguments from the stack and always pushes the cached classType, reporting one
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for id and the template for every instance getter below: map slot 1 to a GuideConfig,
	/// raise a Lua error naming the member if that fails, otherwise push the field and report one
	/// result. set_id writes the same field from a Lua number truncated to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Slot 1 is the receiver, the value Lua indexed; GetLuaObject maps it back to the .NET
		// object it wraps.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// If the mapping yields null, casting null to a class type gives null rather than
		// throwing, so the check below sees it.
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			// The Lua type of slot 1 only chooses which error text is shown; both branches end the
			// call.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// Raised when slot 1 is a Lua table that did not map to a GuideConfig.
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				// Raised for nil and for every other non-table receiver.
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// Reached only when self is non-null, because luaL_error does not return to this method.
		LuaScriptMgr.Push(L, self.id);
		// One value was pushed, so one result is reported back to Lua.
		return 1;
	}

	/// <summary>
	/// Returns moduleid under the same receiver check as get_id; set_moduleid fills it with a
	/// truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moduleid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moduleid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moduleid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.moduleid);
		return 1;
	}

	/// <summary>
	/// Returns stepcount. Because the paired setter truncates, a Lua assignment of 4.5 reads back
	/// here as 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stepcount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stepcount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stepcount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.stepcount);
		return 1;
	}

	/// <summary>
	/// Returns condition_online, which its setter fills from a Lua string, not from a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_condition_online(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name condition_online");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index condition_online on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.condition_online);
		return 1;
	}

	/// <summary>
	/// Returns condition_process, also filled from a Lua string by set_condition_process.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_condition_process(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name condition_process");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index condition_process on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.condition_process);
		return 1;
	}

	/// <summary>
	/// Returns aistate; LuaScriptMgr.Push picks its overload from the field's compile-time type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_aistate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name aistate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index aistate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.aistate);
		return 1;
	}

	/// <summary>
	/// Returns roleskillstate; a nil receiver ends the call with the message about indexing
	/// roleskillstate on a nil value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roleskillstate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleskillstate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleskillstate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.roleskillstate);
		return 1;
	}

	/// <summary>
	/// Returns weaponskillstate, the first of three numbered weapon fields, each with its own
	/// getter and setter pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weaponskillstate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weaponskillstate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weaponskillstate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.weaponskillstate);
		return 1;
	}

	/// <summary>
	/// Returns weaponskillstate2, independent of weaponskillstate and weaponskillstate3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weaponskillstate2(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weaponskillstate2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weaponskillstate2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.weaponskillstate2);
		return 1;
	}

	/// <summary>
	/// Returns weaponskillstate3, the last of the three weapon fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weaponskillstate3(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weaponskillstate3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weaponskillstate3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.weaponskillstate3);
		return 1;
	}

	/// <summary>
	/// Returns changeskillstate, which set_changeskillstate fills with a truncated number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeskillstate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeskillstate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeskillstate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.changeskillstate);
		return 1;
	}

	/// <summary>
	/// Returns rollskillstate, following the same check-then-push shape as get_id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rollskillstate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rollskillstate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rollskillstate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.rollskillstate);
		return 1;
	}

	/// <summary>
	/// Returns autobtn, which its setter stores as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autobtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autobtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autobtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.autobtn);
		return 1;
	}

	/// <summary>
	/// Returns skillstate; a table receiver that does not map to a GuideConfig gets the
	/// unknown-member message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillstate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillstate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillstate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.skillstate);
		return 1;
	}

	/// <summary>
	/// Returns backtocity, numeric on the setter side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backtocity(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backtocity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backtocity on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.backtocity);
		return 1;
	}

	/// <summary>
	/// Returns openguidecharcter. The Lua key is spelled exactly as registered, so scripts must use
	/// openguidecharcter as written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openguidecharcter(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openguidecharcter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openguidecharcter on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.openguidecharcter);
		return 1;
	}

	/// <summary>
	/// Returns guidedescribe, filled by its setter from a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_guidedescribe(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name guidedescribe");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index guidedescribe on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.guidedescribe);
		return 1;
	}

	/// <summary>
	/// Returns soundid, which set_soundid stores after truncating to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soundid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soundid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soundid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.soundid);
		return 1;
	}

	/// <summary>
	/// Returns videoname, filled from a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_videoname(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name videoname");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index videoname on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.videoname);
		return 1;
	}

	/// <summary>
	/// Returns openguideeffect, numeric on the setter side, unlike the string field effectpos that
	/// follows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openguideeffect(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openguideeffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openguideeffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.openguideeffect);
		return 1;
	}

	/// <summary>
	/// Returns effectpos, filled by its setter from a Lua string rather than a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectpos(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name effectpos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index effectpos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.effectpos);
		return 1;
	}

	/// <summary>
	/// Returns delay. A Lua assignment of 0.9 is truncated to 0 by set_delay before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_delay(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name delay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index delay on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.delay);
		return 1;
	}

	/// <summary>
	/// Returns classchange, filled from a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_classchange(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name classchange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index classchange on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.classchange);
		return 1;
	}

	/// <summary>
	/// Returns poschangevalue, filled from a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_poschangevalue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name poschangevalue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index poschangevalue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.poschangevalue);
		return 1;
	}

	/// <summary>
	/// Returns tipsvalue, filled from a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipsvalue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsvalue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsvalue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.tipsvalue);
		return 1;
	}

	/// <summary>
	/// Returns effecttips, filled from a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effecttips(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name effecttips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index effecttips on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.effecttips);
		return 1;
	}

	/// <summary>
	/// Returns texturealpha, which the setter stores as a truncated int, so a Lua value of 0.5
	/// reads back as 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_texturealpha(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name texturealpha");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index texturealpha on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.texturealpha);
		return 1;
	}

	/// <summary>
	/// Getter for loot, the only array field. It uses PushArray instead of Push; set_loot fills the
	/// field from a Lua value through GetArrayString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loot(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name loot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index loot on a nil value");
			}
		}

		// PushArray takes the whole array; the Lua side receives one value for it, so the getter
		// still reports one result.
		LuaScriptMgr.PushArray(L, self.loot);
		return 1;
	}

	/// <summary>
	/// Returns condition_guideover. Unlike condition_online and condition_process, its setter takes
	/// a number, not a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_condition_guideover(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name condition_guideover");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index condition_guideover on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.condition_guideover);
		return 1;
	}

	/// <summary>
	/// Returns closeguidecharcter, which uses the same spelling as openguidecharcter and is
	/// likewise numeric.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeguidecharcter(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeguidecharcter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeguidecharcter on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.closeguidecharcter);
		return 1;
	}

	/// <summary>
	/// Returns teachserver, stored as an int by set_teachserver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teachserver(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teachserver");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teachserver on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.teachserver);
		return 1;
	}

	/// <summary>
	/// Returns nextguideid, stored as an int by set_nextguideid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextguideid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextguideid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextguideid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.nextguideid);
		return 1;
	}

	/// <summary>
	/// Returns online_firstguideid, stored as an int by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_online_firstguideid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name online_firstguideid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index online_firstguideid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.online_firstguideid);
		return 1;
	}

	/// <summary>
	/// Returns battlefaildnext, with the Lua key spelled exactly as registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battlefaildnext(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name battlefaildnext");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index battlefaildnext on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.battlefaildnext);
		return 1;
	}

	/// <summary>
	/// Returns forcetonextid, the last instance field in the table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_forcetonextid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name forcetonextid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index forcetonextid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.forcetonextid);
		return 1;
	}

	/// <summary>
	/// Static field getter: no receiver check and slot 1 is never read, so it works whether Lua
	/// indexes an instance or the GuideConfig library table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// The dictionary is pushed with PushObject as a .NET object, not through the array path
		// used for loot.
		LuaScriptMgr.PushObject(L, GuideConfig.m_dic);
		return 1;
	}

	/// <summary>
	/// Static getter for dic. Register passes null as its setter, so Lua can read this value but
	/// has no callback for assigning it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GuideConfig.dic);
		return 1;
	}

	/// <summary>
	/// Setter for id and the template for every instance setter below: the same receiver check as
	/// the getters, then the new value is read from slot 3. Slot 1 holds the object being assigned
	/// to.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// The (int) cast truncates toward zero: assigning 3.7 from Lua stores 3, and -3.7 stores
		// -3.
		self.id = (int)LuaScriptMgr.GetNumber(L, 3);
		// Setters push nothing, so they report zero results.
		return 0;
	}

	/// <summary>
	/// Sets moduleid from a Lua number truncated to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moduleid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moduleid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moduleid on a nil value");
			}
		}

		self.moduleid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets stepcount; the fractional part of a Lua number is dropped.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stepcount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stepcount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stepcount on a nil value");
			}
		}

		self.stepcount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets condition_online from a string rather than a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_condition_online(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name condition_online");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index condition_online on a nil value");
			}
		}

		// GetString reads slot 3 as a .NET string.
		self.condition_online = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets condition_process from slot 3 read as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_condition_process(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name condition_process");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index condition_process on a nil value");
			}
		}

		self.condition_process = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets aistate; the receiver must map to a GuideConfig or the call ends with a Lua error
	/// before any assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_aistate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name aistate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index aistate on a nil value");
			}
		}

		self.aistate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets roleskillstate from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roleskillstate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleskillstate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleskillstate on a nil value");
			}
		}

		self.roleskillstate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets weaponskillstate; each of the three weapon fields is written only through its own
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weaponskillstate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weaponskillstate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weaponskillstate on a nil value");
			}
		}

		self.weaponskillstate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets weaponskillstate2 from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weaponskillstate2(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weaponskillstate2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weaponskillstate2 on a nil value");
			}
		}

		self.weaponskillstate2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets weaponskillstate3 from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weaponskillstate3(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weaponskillstate3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weaponskillstate3 on a nil value");
			}
		}

		self.weaponskillstate3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets changeskillstate; a value such as 2.99 is stored as 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeskillstate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeskillstate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeskillstate on a nil value");
			}
		}

		self.changeskillstate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets rollskillstate from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rollskillstate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rollskillstate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rollskillstate on a nil value");
			}
		}

		self.rollskillstate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets autobtn from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autobtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autobtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autobtn on a nil value");
			}
		}

		self.autobtn = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets skillstate from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillstate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillstate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillstate on a nil value");
			}
		}

		self.skillstate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets backtocity from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backtocity(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backtocity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backtocity on a nil value");
			}
		}

		self.backtocity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets openguidecharcter from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_openguidecharcter(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openguidecharcter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openguidecharcter on a nil value");
			}
		}

		self.openguidecharcter = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets guidedescribe from slot 3 read as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_guidedescribe(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name guidedescribe");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index guidedescribe on a nil value");
			}
		}

		self.guidedescribe = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets soundid from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soundid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soundid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soundid on a nil value");
			}
		}

		self.soundid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets videoname from slot 3 read as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_videoname(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name videoname");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index videoname on a nil value");
			}
		}

		self.videoname = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets openguideeffect from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_openguideeffect(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openguideeffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openguideeffect on a nil value");
			}
		}

		self.openguideeffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets effectpos from a string, not a number, unlike the neighbouring effect fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectpos(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name effectpos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index effectpos on a nil value");
			}
		}

		self.effectpos = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets delay; -1.5 from Lua becomes -1 because truncation goes toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_delay(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name delay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index delay on a nil value");
			}
		}

		self.delay = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets classchange from slot 3 read as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_classchange(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name classchange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index classchange on a nil value");
			}
		}

		self.classchange = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets poschangevalue from slot 3 read as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_poschangevalue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name poschangevalue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index poschangevalue on a nil value");
			}
		}

		self.poschangevalue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets tipsvalue from slot 3 read as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipsvalue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsvalue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsvalue on a nil value");
			}
		}

		self.tipsvalue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets effecttips from slot 3 read as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effecttips(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name effecttips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index effecttips on a nil value");
			}
		}

		self.effecttips = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets texturealpha from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_texturealpha(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name texturealpha");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index texturealpha on a nil value");
			}
		}

		self.texturealpha = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets loot, the only array-valued field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loot(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name loot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index loot on a nil value");
			}
		}

		// GetArrayString turns the value in slot 3 into a string array, and the field is replaced
		// as a whole rather than updated element by element.
		self.loot = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets condition_guideover from a number, unlike the two string-valued condition fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_condition_guideover(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name condition_guideover");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index condition_guideover on a nil value");
			}
		}

		self.condition_guideover = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets closeguidecharcter from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeguidecharcter(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeguidecharcter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeguidecharcter on a nil value");
			}
		}

		self.closeguidecharcter = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets teachserver from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teachserver(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teachserver");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teachserver on a nil value");
			}
		}

		self.teachserver = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets nextguideid from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextguideid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextguideid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextguideid on a nil value");
			}
		}

		self.nextguideid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets online_firstguideid from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_online_firstguideid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name online_firstguideid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index online_firstguideid on a nil value");
			}
		}

		self.online_firstguideid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets battlefaildnext from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battlefaildnext(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name battlefaildnext");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index battlefaildnext on a nil value");
			}
		}

		self.battlefaildnext = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Sets forcetonextid from a truncated Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_forcetonextid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuideConfig self = (GuideConfig)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name forcetonextid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index forcetonextid on a nil value");
			}
		}

		self.forcetonextid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Static setter with no receiver check. Assigning m_dic from Lua replaces the one dictionary
	/// stored on the GuideConfig type, shared by every instance and by any C# code that reads it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// GetNetObject reads slot 3 with the expected dictionary type, and the result is cast to
		// that type before it is stored.
		GuideConfig.m_dic = (Dictionary<int, GuideConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, GuideConfig>));
		return 0;
	}

	/// <summary>
	/// Instance method binding, called from Lua with colon syntax, for example
	/// cfg:dic_Serialize(s), which puts the object in slot 1 and the string in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Requires exactly two stack values, the receiver plus one argument; any other count stops
		// the call before GuideConfig is touched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf reads the receiver from slot 1; the type name is passed along with it.
		GuideConfig obj = (GuideConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideConfig");
		// GetLuaString reads the single string argument from slot 2.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		Dictionary<object, object> o = obj.dic_Serialize(arg0);
		// The returned Dictionary<object, object> is pushed as a .NET object, and the method
		// reports one result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Static lookup binding, called with dot syntax as GuideConfig.Get(id); there is no receiver,
	/// so the key sits in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Exactly one argument is accepted.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is truncated before lookup, so Get(12.9) asks GuideConfig.Get for key 12.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GuideConfig o = GuideConfig.Get(arg0);
		// Whatever GuideConfig.Get returns is pushed as one result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Binding for CollectStr: slot 1 is the receiver, slot 2 a List&lt;string&gt; that must
	/// already be a .NET object on the Lua side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Receiver plus one list makes two stack values, the only count accepted.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuideConfig obj = (GuideConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideConfig");
		// GetNetObject reads slot 2 with the List<string> type, and the result is cast to that
		// type.
		List<string> arg0 = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		obj.CollectStr(arg0);
		// Nothing is pushed, so the Lua call produces no return values.
		return 0;
	}

	/// <summary>
	/// Binding for Write: the receiver in slot 1, a BinaryWriter in slot 2 and a List&lt;string&gt;
	/// in slot 3, all of which must be .NET objects reachable from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Receiver plus two arguments makes three stack values, the only count accepted.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuideConfig obj = (GuideConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideConfig");
		// Both arguments are read with GetNetObject and their expected types, in stack order:
		// writer first, then list.
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		List<string> arg1 = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		// The call passes the writer and the list in the same order as their stack slots.
		obj.Write(arg0, arg1);
		// Reports zero results, since nothing was pushed.
		return 0;
	}
}
