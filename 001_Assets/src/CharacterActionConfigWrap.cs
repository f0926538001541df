/*
 * Exposes CharacterActionConfig to Lua scripts through the LuaInterface binding layer. Register
 * builds one table of method callbacks and one of field getter/setter callbacks and passes both to
 * LuaScriptMgr.RegisterLib under the Lua name "CharacterActionConfig". Each callback reads its
 * arguments from the Lua stack of L, converts them to .NET values, reads, writes or calls the
 * matching member, pushes any result and returns how many values it pushed. Instance accessors
 * take the receiver from stack slot 1 and setters take the new value from slot 3. m_dic and dic
 * are static members of the class, so their accessors never look at a receiver.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class CharacterActionConfigWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script touches CharacterActionConfig, since the
	/// Lua-side names exist only after RegisterLib has bound them.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-visible methods. "New" is bound to the constructor wrapper below, not to a member of
		// the class, and "GetClassType" hands back the cached Type object.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", new LuaCSFunction(CharacterActionConfigWrap.dic_Serialize)),
			new LuaMethod("Get", new LuaCSFunction(CharacterActionConfigWrap.Get)),
			new LuaMethod("CollectStr", new LuaCSFunction(CharacterActionConfigWrap.CollectStr)),
			new LuaMethod("Write", new LuaCSFunction(CharacterActionConfigWrap.Write)),
			new LuaMethod("New", new LuaCSFunction(CharacterActionConfigWrap._CreateCharacterActionConfig)),
			new LuaMethod("GetClassType", new LuaCSFunction(CharacterActionConfigWrap.GetClassType))
		};
		// Each entry pairs a Lua field name with its getter and setter callback. dic is given a
		// null setter, so only m_dic of the two static members gets a set callback.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", new LuaCSFunction(CharacterActionConfigWrap.get_Id), new LuaCSFunction(CharacterActionConfigWrap.set_Id)),
			new LuaField("Folder", new LuaCSFunction(CharacterActionConfigWrap.get_Folder), new LuaCSFunction(CharacterActionConfigWrap.set_Folder)),
			new LuaField("Action", new LuaCSFunction(CharacterActionConfigWrap.get_Action), new LuaCSFunction(CharacterActionConfigWrap.set_Action)),
			new LuaField("Effect", new LuaCSFunction(CharacterActionConfigWrap.get_Effect), new LuaCSFunction(CharacterActionConfigWrap.set_Effect)),
			new LuaField("Effect_Mount", new LuaCSFunction(CharacterActionConfigWrap.get_Effect_Mount), new LuaCSFunction(CharacterActionConfigWrap.set_Effect_Mount)),
			new LuaField("Effect_TimePoint", new LuaCSFunction(CharacterActionConfigWrap.get_Effect_TimePoint), new LuaCSFunction(CharacterActionConfigWrap.set_Effect_TimePoint)),
			new LuaField("Sound", new LuaCSFunction(CharacterActionConfigWrap.get_Sound), new LuaCSFunction(CharacterActionConfigWrap.set_Sound)),
			new LuaField("Sound_TimePoint", new LuaCSFunction(CharacterActionConfigWrap.get_Sound_TimePoint), new LuaCSFunction(CharacterActionConfigWrap.set_Sound_TimePoint)),
			new LuaField("ScreenEffect", new LuaCSFunction(CharacterActionConfigWrap.get_ScreenEffect), new LuaCSFunction(CharacterActionConfigWrap.set_ScreenEffect)),
			new LuaField("ScreenEffect_TimePoint", new LuaCSFunction(CharacterActionConfigWrap.get_ScreenEffect_TimePoint), new LuaCSFunction(CharacterActionConfigWrap.set_ScreenEffect_TimePoint)),
			new LuaField("m_dic", new LuaCSFunction(CharacterActionConfigWrap.get_m_dic), new LuaCSFunction(CharacterActionConfigWrap.set_m_dic)),
			new LuaField("dic", new LuaCSFunction(CharacterActionConfigWrap.get_dic), null)
		};
		// The Type argument ties the Lua library to CharacterActionConfig, and object is passed as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "CharacterActionConfig", typeof(CharacterActionConfig), array, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCharacterActionConfig(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the argument count.
		// New accepts only zero arguments: CharacterActionConfig.New() yields one new object,
		// while New(5) sees a count of 1 and raises the error below.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 0)
		{
			CharacterActionConfig obj = new CharacterActionConfig();
			LuaScriptMgr.PushObject(L, obj);
			// The return value is the count of results pushed, one object here.
			result = 1;
		}
		else
		{
			// Any argument at all leads here and raises a Lua error instead of returning an
			// object.
			result = LuaDLL.luaL_error(L, "invalid arguments to method: CharacterActionConfig.New");
		}
		return result;
	}

	/// <summary>
	/// Cached once so GetClassType can push it without calling typeof again.
	/// </summary>
	private static Type classType = typeof(CharacterActionConfig);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, CharacterActionConfigWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		// Slot 1 is the receiver of the field access. The direct cast lets null through, so a
		// missing receiver reaches the null check below; the check decides which error message is
		// raised.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			// The Lua type of slot 1 picks the message. A table without this member gives "unknown
			// member name Id"; anything else, such as nil, gives "attempt to index Id on a nil
			// value". The other accessors follow the same pattern.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Id");
			}
			return LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
		}
		// Id is a scalar, so Push is used. The array members below use PushArray instead.
		LuaScriptMgr.Push(L, characterActionConfig.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Folder(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Folder");
			}
			return LuaDLL.luaL_error(L, "attempt to index Folder on a nil value");
		}
		LuaScriptMgr.Push(L, characterActionConfig.Folder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Action(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Action");
			}
			return LuaDLL.luaL_error(L, "attempt to index Action on a nil value");
		}
		LuaScriptMgr.Push(L, characterActionConfig.Action);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Effect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Effect");
			}
			return LuaDLL.luaL_error(L, "attempt to index Effect on a nil value");
		}
		// Effect, Effect_Mount, Effect_TimePoint, Sound and Sound_TimePoint are arrays, so their
		// getters use PushArray. The setters show their element types: Effect and Effect_Mount are
		// string arrays, and the other three are int arrays.
		LuaScriptMgr.PushArray(L, characterActionConfig.Effect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Effect_Mount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Effect_Mount");
			}
			return LuaDLL.luaL_error(L, "attempt to index Effect_Mount on a nil value");
		}
		LuaScriptMgr.PushArray(L, characterActionConfig.Effect_Mount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Effect_TimePoint(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Effect_TimePoint");
			}
			return LuaDLL.luaL_error(L, "attempt to index Effect_TimePoint on a nil value");
		}
		LuaScriptMgr.PushArray(L, characterActionConfig.Effect_TimePoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Sound(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Sound");
			}
			return LuaDLL.luaL_error(L, "attempt to index Sound on a nil value");
		}
		LuaScriptMgr.PushArray(L, characterActionConfig.Sound);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Sound_TimePoint(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Sound_TimePoint");
			}
			return LuaDLL.luaL_error(L, "attempt to index Sound_TimePoint on a nil value");
		}
		LuaScriptMgr.PushArray(L, characterActionConfig.Sound_TimePoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ScreenEffect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name ScreenEffect");
			}
			return LuaDLL.luaL_error(L, "attempt to index ScreenEffect on a nil value");
		}
		// ScreenEffect is a single value; its setter reads it with GetString.
		LuaScriptMgr.Push(L, characterActionConfig.ScreenEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ScreenEffect_TimePoint(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name ScreenEffect_TimePoint");
			}
			return LuaDLL.luaL_error(L, "attempt to index ScreenEffect_TimePoint on a nil value");
		}
		LuaScriptMgr.Push(L, characterActionConfig.ScreenEffect_TimePoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so no receiver is read or checked. The getter works the same whether it
		// is reached through the class table or through an instance.
		LuaScriptMgr.PushObject(L, CharacterActionConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dic(IntPtr L)
	{
		// dic is also read straight from the class. Lua can read it but has no setter for it.
		LuaScriptMgr.PushObject(L, CharacterActionConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Id(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Id");
			}
			return LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
		}
		// The assigned value is taken from slot 3, and slot 2 is not read. The cast to int drops
		// any fraction, so assigning 3.9 stores 3 and assigning -2.5 stores -2.
		characterActionConfig.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		// A setter pushes nothing back, so it returns 0.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Folder(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Folder");
			}
			return LuaDLL.luaL_error(L, "attempt to index Folder on a nil value");
		}
		// GetString converts the value in slot 3 into a .NET string for Folder.
		characterActionConfig.Folder = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Action(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Action");
			}
			return LuaDLL.luaL_error(L, "attempt to index Action on a nil value");
		}
		characterActionConfig.Action = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Effect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Effect");
			}
			return LuaDLL.luaL_error(L, "attempt to index Effect on a nil value");
		}
		// GetArrayString turns the Lua value in slot 3 into a string array. That array replaces
		// the whole Effect reference rather than being merged into the old one.
		characterActionConfig.Effect = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Effect_Mount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Effect_Mount");
			}
			return LuaDLL.luaL_error(L, "attempt to index Effect_Mount on a nil value");
		}
		characterActionConfig.Effect_Mount = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Effect_TimePoint(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Effect_TimePoint");
			}
			return LuaDLL.luaL_error(L, "attempt to index Effect_TimePoint on a nil value");
		}
		// GetArrayNumber<int> builds an int array from slot 3, and that array replaces
		// Effect_TimePoint.
		characterActionConfig.Effect_TimePoint = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Sound(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Sound");
			}
			return LuaDLL.luaL_error(L, "attempt to index Sound on a nil value");
		}
		// Sound holds ints, unlike Effect, so it is read as a number array, not a string array.
		characterActionConfig.Sound = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Sound_TimePoint(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Sound_TimePoint");
			}
			return LuaDLL.luaL_error(L, "attempt to index Sound_TimePoint on a nil value");
		}
		characterActionConfig.Sound_TimePoint = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ScreenEffect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name ScreenEffect");
			}
			return LuaDLL.luaL_error(L, "attempt to index ScreenEffect on a nil value");
		}
		characterActionConfig.ScreenEffect = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ScreenEffect_TimePoint(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)luaObject;
		if (characterActionConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name ScreenEffect_TimePoint");
			}
			return LuaDLL.luaL_error(L, "attempt to index ScreenEffect_TimePoint on a nil value");
		}
		// As with Id, the fraction is dropped, so 12.7 becomes 12.
		characterActionConfig.ScreenEffect_TimePoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_dic(IntPtr L)
	{
		// Replaces the static dictionary for the whole class, not for one instance. GetNetObject
		// is given the expected dictionary type for the value in slot 3.
		CharacterActionConfig.m_dic = (Dictionary<int, CharacterActionConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, CharacterActionConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dic_Serialize(IntPtr L)
	{
		// The Lua call must supply exactly two arguments: the receiver in slot 1 and the alias
		// string in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches slot 1 as the instance and is passed the type name, which is
		// used when reporting a bad receiver.
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CharacterActionConfig");
		string alias = LuaScriptMgr.GetLuaString(L, 2);
		Dictionary<object, object> d = characterActionConfig.dic_Serialize(alias);
		// The dictionary goes back to Lua through PushObject as a .NET object, one result.
		LuaScriptMgr.PushObject(L, d);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		// Get is static, so the one argument in slot 1 is the key itself, with no receiver. A key
		// such as 1001.5 is truncated to 1001 before the lookup.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int key = (int)LuaScriptMgr.GetNumber(L, 1);
		CharacterActionConfig characterActionConfig = CharacterActionConfig.Get(key);
		// Whatever CharacterActionConfig.Get returns for the key is pushed unchanged.
		LuaScriptMgr.PushObject(L, characterActionConfig);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectStr(IntPtr L)
	{
		// Takes two arguments: the instance in slot 1 and a .NET List<string> in slot 2.
		// CollectStr receives that list, and nothing is pushed back to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CharacterActionConfig");
		List<string> list = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		characterActionConfig.CollectStr(list);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		// Takes three arguments: the instance, a BinaryWriter in slot 2 and a List<string> in slot
		// 3. All three are passed straight to Write, and Lua gets no result.
		LuaScriptMgr.CheckArgsCount(L, 3);
		CharacterActionConfig characterActionConfig = (CharacterActionConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CharacterActionConfig");
		BinaryWriter w = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> globalStr = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		characterActionConfig.Write(w, globalStr);
		return 0;
	}
}
