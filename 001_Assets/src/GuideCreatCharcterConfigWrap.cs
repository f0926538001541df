/*
 * Lets Lua code create, read and change GuideCreatCharcterConfig objects. Register builds an array
 * of method callbacks and an array of field getter/setter pairs, then passes both to
 * LuaScriptMgr.RegisterLib under the Lua name GuideCreatCharcterConfig. Each callback gets the Lua
 * state L, reads its arguments from the Lua stack, calls into the config class or reads or writes
 * one of its members, and returns how many results it pushed. Instance field accessors take the
 * object from stack slot 1 and raise a Lua error when no managed object is found there; setters
 * take the new value from slot 3. The static dictionaries m_dic and dic need no object, and
 * because dic has no setter, Lua can read it but not replace it. Register must run on a state
 * before any Lua code there can use New, Get or the fields.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public class GuideCreatCharcterConfigWrap
{
	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to a callback below. New is the Lua name for the
		// constructor wrapper and Get is the static lookup by number. The others act on an
		// instance passed as the first argument.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGuideCreatCharcterConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with a getter and a setter. The null setter given for
		// dic means Lua has no way to assign that field.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("condition_process", get_condition_process, set_condition_process),
			new LuaField("aistate", get_aistate, set_aistate),
			new LuaField("attackstate", get_attackstate, set_attackstate),
			new LuaField("roleskillstate", get_roleskillstate, set_roleskillstate),
			new LuaField("weaponskillstate", get_weaponskillstate, set_weaponskillstate),
			new LuaField("weaponskillstate2", get_weaponskillstate2, set_weaponskillstate2),
			new LuaField("weaponskillstate3", get_weaponskillstate3, set_weaponskillstate3),
			new LuaField("changeskillstate", get_changeskillstate, set_changeskillstate),
			new LuaField("rollskillstate", get_rollskillstate, set_rollskillstate),
			new LuaField("skillstate", get_skillstate, set_skillstate),
			new LuaField("openguidecharcter", get_openguidecharcter, set_openguidecharcter),
			new LuaField("guidedescribe", get_guidedescribe, set_guidedescribe),
			new LuaField("soundid", get_soundid, set_soundid),
			new LuaField("videoname", get_videoname, set_videoname),
			new LuaField("openguideeffect", get_openguideeffect, set_openguideeffect),
			new LuaField("effectpos", get_effectpos, set_effectpos),
			new LuaField("poschangevalue", get_poschangevalue, set_poschangevalue),
			new LuaField("tipsvalue", get_tipsvalue, set_tipsvalue),
			new LuaField("texturealpha", get_texturealpha, set_texturealpha),
			new LuaField("effecttips", get_effecttips, set_effecttips),
			new LuaField("condition_guideover", get_condition_guideover, set_condition_guideover),
			new LuaField("closeguidecharcter", get_closeguidecharcter, set_closeguidecharcter),
			new LuaField("nextguideid", get_nextguideid, set_nextguideid),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Both arrays go to RegisterLib in one call, so a method or field left out of them above
		// cannot be reached from Lua. System.Object is the base type passed with them.
		LuaScriptMgr.RegisterLib(L, "GuideCreatCharcterConfig", typeof(GuideCreatCharcterConfig), methods, fields, typeof(System.Object));
	}

	/// <summary>
	/// Cached once, so GetClassType pushes this same Type object on every call.
	/// </summary>
	static Type classType = typeof(GuideCreatCharcterConfig);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGuideCreatCharcterConfig(IntPtr L)
	{
		// Only a call with no arguments builds an object. New(x), or a call with any other
		// argument count, falls through to the error below.
		if (LuaDLL.lua_gettop(L) == 0)
		{
			GuideCreatCharcterConfig obj = new GuideCreatCharcterConfig();
			// Returning 1 tells Lua that exactly one value, the new instance, was pushed as the
			// call's result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error with this text. The return 0 that follows only gives the
		// C# method its required return value.
		LuaDLL.luaL_error(L, "invalid arguments to method: GuideCreatCharcterConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type of GuideCreatCharcterConfig and ignores whatever arguments are on the
		// stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Slot 1 holds the value being indexed, and GetLuaObject maps it back to a managed object.
		// If that object has some other managed type, the cast throws InvalidCastException instead
		// of producing null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
		{
			// A null object is reported in one of two ways, chosen by the raw Lua type in slot 1.
			// A plain table gets the unknown-member message. Any other type, nil or a number for
			// example, gets the nil-value message.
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

		// id is stored as an int by set_id, so Lua receives a whole number. Returning 1 makes it
		// the single result of the field read.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_condition_process(IntPtr L)
	{
		// Uses the same lookup and error path as get_id. Only the member name inside the two
		// messages and the field pushed at the end are different.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// condition_process is filled through GetString in its setter, so this read hands Lua the
		// stored string.
		LuaScriptMgr.Push(L, obj.condition_process);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_aistate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// aistate holds whatever whole number set_aistate last truncated and stored; assigning 4.8
		// from Lua reads back as 4.
		LuaScriptMgr.Push(L, obj.aistate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attackstate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
			{
				LuaDLL.luaL_error(L, "unknown member name attackstate");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index attackstate on a nil value");
			}
		}

		// attackstate goes back to Lua as a number; it can never carry a fractional part, because
		// its setter casts to int.
		LuaScriptMgr.Push(L, obj.attackstate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roleskillstate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// roleskillstate is read straight from the instance; calling this getter does not change
		// the object.
		LuaScriptMgr.Push(L, obj.roleskillstate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weaponskillstate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// weaponskillstate and its 2 and 3 variants are three separate int fields, and each has
		// its own getter and setter.
		LuaScriptMgr.Push(L, obj.weaponskillstate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weaponskillstate2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// Reads weaponskillstate2. A value set through weaponskillstate or weaponskillstate3 does
		// not affect what this getter returns.
		LuaScriptMgr.Push(L, obj.weaponskillstate2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weaponskillstate3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// Reads weaponskillstate3, the last of the three numbered weapon fields.
		LuaScriptMgr.Push(L, obj.weaponskillstate3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeskillstate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// changeskillstate is pushed as a Lua number. The message text above is the only other
		// thing tied to this field.
		LuaScriptMgr.Push(L, obj.changeskillstate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rollskillstate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// rollskillstate reads back as an integer, because set_rollskillstate truncates; assigning
		// -1.5 stores -1.
		LuaScriptMgr.Push(L, obj.rollskillstate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillstate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// skillstate follows the int pattern: whatever set_skillstate stored comes back unchanged.
		LuaScriptMgr.Push(L, obj.skillstate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openguidecharcter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// openguidecharcter is an int field even though it sits among the guide display settings.
		LuaScriptMgr.Push(L, obj.openguidecharcter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_guidedescribe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// guidedescribe is one of the string fields, and Lua receives the text exactly as it was
		// stored.
		LuaScriptMgr.Push(L, obj.guidedescribe);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soundid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// soundid is an int, so a Lua assignment such as 1002.0 is stored and read back as 1002.
		LuaScriptMgr.Push(L, obj.soundid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_videoname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// videoname is stored through GetString, so this getter returns the stored text.
		LuaScriptMgr.Push(L, obj.videoname);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openguideeffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// openguideeffect is an int field; a value such as 2.9 assigned from Lua reads back as 2.
		LuaScriptMgr.Push(L, obj.openguideeffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectpos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// effectpos is held as a string, not as numbers, so any splitting into coordinates is left
		// to whoever reads it.
		LuaScriptMgr.Push(L, obj.effectpos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_poschangevalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// poschangevalue is a string field as well, so Lua gets text here, not a number.
		LuaScriptMgr.Push(L, obj.poschangevalue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipsvalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// tipsvalue is read back as the string that set_tipsvalue stored.
		LuaScriptMgr.Push(L, obj.tipsvalue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_texturealpha(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// texturealpha is an int, so a fraction such as 0.5 assigned from Lua is stored and read
		// back as 0.
		LuaScriptMgr.Push(L, obj.texturealpha);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effecttips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// effecttips is another string field, returned as the stored text.
		LuaScriptMgr.Push(L, obj.effecttips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_condition_guideover(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// condition_guideover is an int, while the similarly named condition_process is a string.
		LuaScriptMgr.Push(L, obj.condition_guideover);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeguidecharcter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// closeguidecharcter is an int field, returned as a Lua number.
		LuaScriptMgr.Push(L, obj.closeguidecharcter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextguideid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// nextguideid is an int, so Lua can pass the number it reads here straight to Get.
		LuaScriptMgr.Push(L, obj.nextguideid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so slot 1 is never read: the field gives the same dictionary whichever
		// object or table it is accessed through.
		LuaScriptMgr.PushObject(L, GuideCreatCharcterConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is read the same way as m_dic. It is the only field registered without a setter, so
		// Lua cannot assign it.
		LuaScriptMgr.PushObject(L, GuideCreatCharcterConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		// Setters find the object in slot 1 and the assigned value in slot 3. Slot 2 is not read
		// in this file.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// GetNumber yields a double and the cast truncates toward zero: 7.9 is stored as 7 and
		// -2.5 as -2. A value outside the int range gives an unspecified int under C#'s default
		// unchecked conversion.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns 0 because an assignment gives Lua no result values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_condition_process(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// String fields use GetString instead of a numeric cast; what happens with a non-string
		// value in slot 3 depends on GetString.
		obj.condition_process = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_aistate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// With a value of 3 in slot 3, aistate becomes 3; with 3.99 it also becomes 3, because of
		// the truncating cast.
		obj.aistate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attackstate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
			{
				LuaDLL.luaL_error(L, "unknown member name attackstate");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index attackstate on a nil value");
			}
		}

		// attackstate is cast in the same way, so two Lua values that differ only in their
		// fractional part store the same int.
		obj.attackstate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roleskillstate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// roleskillstate takes the truncated number from slot 3, and get_roleskillstate returns
		// that stored int.
		obj.roleskillstate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weaponskillstate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// This writes only weaponskillstate; the 2 and 3 variants stay as they were.
		obj.weaponskillstate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weaponskillstate2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// This writes only weaponskillstate2; the other two weapon fields are untouched.
		obj.weaponskillstate2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weaponskillstate3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// This writes weaponskillstate3 with the same truncation, so 10.5 is stored as 10.
		obj.weaponskillstate3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeskillstate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// changeskillstate is converted through GetNumber, then cast to int.
		obj.changeskillstate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rollskillstate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// rollskillstate is assigned a value truncated toward zero, so -0.7 is stored as 0.
		obj.rollskillstate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillstate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// skillstate takes the truncated value. An unspecified result can come only from numbers
		// outside the int range.
		obj.skillstate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_openguidecharcter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// openguidecharcter is stored as an int, matching get_openguidecharcter.
		obj.openguidecharcter = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_guidedescribe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// guidedescribe takes its text from GetString, unlike the numeric setters around it.
		obj.guidedescribe = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soundid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// soundid is truncated to an int, so sound id 12.0 and 12.7 store the same value, 12.
		obj.soundid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_videoname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// videoname is read with GetString and stored without changes.
		obj.videoname = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_openguideeffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// openguideeffect takes the truncated int from slot 3.
		obj.openguideeffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectpos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// effectpos is assigned the whole string; its format is not checked here.
		obj.effectpos = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_poschangevalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// poschangevalue is stored as given by GetString, with no parsing or validation here.
		obj.poschangevalue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipsvalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// tipsvalue takes the string from slot 3 as it is.
		obj.tipsvalue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_texturealpha(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// texturealpha is truncated like the other ints, so an assigned 255.9 becomes 255.
		obj.texturealpha = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effecttips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// effecttips is one of the string fields, stored without conversion.
		obj.effecttips = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_condition_guideover(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// condition_guideover takes an int here, while condition_process takes a string.
		obj.condition_guideover = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeguidecharcter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// closeguidecharcter gets the value from slot 3 truncated toward zero.
		obj.closeguidecharcter = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextguideid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)o;

		if(obj == null)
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

		// nextguideid is stored as an int, the same type Get takes for its lookup.
		obj.nextguideid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static dictionary, and with it the one that get_m_dic returns from then on.
		// GetNetObject is given the expected Dictionary<int, GuideCreatCharcterConfig> type
		// together with slot 3.
		GuideCreatCharcterConfig.m_dic = (System.Collections.Generic.Dictionary<int,GuideCreatCharcterConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,GuideCreatCharcterConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Checks for two stack values, the instance and then the string argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf reads the instance from slot 1, and the class name string is passed
		// along with it.
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideCreatCharcterConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The Dictionary<object, object> result is passed to PushObject as a single value, which
		// is this call's one result.
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Get is static, so its single argument is the id number in slot 1 rather than an
		// instance.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is truncated like the setter values, so Get(12.6) looks up 12.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// Whatever GuideCreatCharcterConfig.Get returns is pushed unchanged as the single result.
		GuideCreatCharcterConfig o = GuideCreatCharcterConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Checks for two stack values, the instance and a List<string>.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideCreatCharcterConfig");
		// Slot 2 is read as a managed List<string>, and the cast result is handed straight to the
		// instance's CollectStr.
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		// Nothing is pushed, so the Lua call returns no values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Checks for three stack values, in this order: the instance, a System.IO.BinaryWriter and
		// a List<string>.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuideCreatCharcterConfig obj = (GuideCreatCharcterConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideCreatCharcterConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		// The writer and the list reach the instance's Write in the same order as on the stack.
		// Nothing is pushed back.
		obj.Write(arg0, arg1);
		return 0;
	}
}
