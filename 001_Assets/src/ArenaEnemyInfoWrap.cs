/*
 * Exposes the ArenaEnemyInfo data class to Lua scripts by handing LuaScriptMgr a table of static
 * callbacks for construction, type lookup and thirteen read-write fields. Register must run
 * against a Lua state before scripts can reach "ArenaEnemyInfo". Each callback receives the raw
 * Lua state, reads its arguments from the Lua stack and returns how many results it pushed.
 * Getters and setters both find the target object at stack index 1 and stop with a Lua error when
 * it is null. Setters read the new value from index 3 and push nothing.
 */
using LuaInterface;
using Assets.Scripts.Manager.databranch;

public class ArenaEnemyInfoWrap {
	/// <summary>
	/// All members are static, so an instance of this wrapper holds no state.
	/// </summary>
	public ArenaEnemyInfoWrap() {
	}
	/// <summary>
	/// Cached Type handed back to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(ArenaEnemyInfo);
	/// <summary>
	/// Builds the method and field tables and registers them under the Lua name "ArenaEnemyInfo".
	/// Scripts cannot create or index this type until this has run for the given state.
	/// </summary>
	public static void Register(System.IntPtr L) {
		// "New" maps to the constructor dispatcher below, which picks an overload by argument
		// count.
		LuaMethod[] arrayMethod = new LuaMethod[]{new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateArenaEnemyInfo)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))};
		// Every field gets both a getter and a setter, so all thirteen are writable from Lua. Each
		// name string here matches the name used in that accessor's error messages.
		LuaField[] arrayField = new LuaField[]{new LuaField("roles", new LuaInterface.LuaCSFunction(get_roles), new LuaInterface.LuaCSFunction(set_roles)), new LuaField("playerId", new LuaInterface.LuaCSFunction(get_playerId), new LuaInterface.LuaCSFunction(set_playerId)), new LuaField("playerName", new LuaInterface.LuaCSFunction(get_playerName), new LuaInterface.LuaCSFunction(set_playerName)), new LuaField("level", new LuaInterface.LuaCSFunction(get_level), new LuaInterface.LuaCSFunction(set_level)), new LuaField("fight", new LuaInterface.LuaCSFunction(get_fight), new LuaInterface.LuaCSFunction(set_fight)), new LuaField("winCount", new LuaInterface.LuaCSFunction(get_winCount), new LuaInterface.LuaCSFunction(set_winCount)), new LuaField("point", new LuaInterface.LuaCSFunction(get_point), new LuaInterface.LuaCSFunction(set_point)), new LuaField("arenaClass", new LuaInterface.LuaCSFunction(get_arenaClass), new LuaInterface.LuaCSFunction(set_arenaClass)), new LuaField("modeId", new LuaInterface.LuaCSFunction(get_modeId), new LuaInterface.LuaCSFunction(set_modeId)), new LuaField("weaponId", new LuaInterface.LuaCSFunction(get_weaponId), new LuaInterface.LuaCSFunction(set_weaponId)), new LuaField("buffId", new LuaInterface.LuaCSFunction(get_buffId), new LuaInterface.LuaCSFunction(set_buffId)), new LuaField("photoId", new LuaInterface.LuaCSFunction(get_photoId), new LuaInterface.LuaCSFunction(set_photoId)), new LuaField("vipLevel", new LuaInterface.LuaCSFunction(get_vipLevel), new LuaInterface.LuaCSFunction(set_vipLevel))};
		LuaScriptMgr.RegisterLib(L, "ArenaEnemyInfo", typeof(ArenaEnemyInfo), arrayMethod, arrayField, typeof(object));
	}
	/// <summary>
	/// Marks the static method as a native callback, which Unity's ahead-of-time compiled platforms
	/// need before native Lua code can call into managed code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateArenaEnemyInfo(System.IntPtr L) {
		// lua_gettop returns the number of values on the stack, which is the number of arguments
		// passed to New.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// ArenaEnemyInfo.New() arrives with count 0 and uses the parameterless constructor.
		// New(info) arrives with count 1.
		if (count == 0) {
			ArenaEnemyInfo obj = new ArenaEnemyInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1) {
			// The single argument is converted from stack index 1 to a JJCPlayerInfo and passed to
			// the copying constructor.
			JJCPlayerInfo arg0 = (JJCPlayerInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(JJCPlayerInfo));
			ArenaEnemyInfo obj = new ArenaEnemyInfo(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else {
			// Two or more arguments end in a Lua error. luaL_error does not return normally, so
			// the following return only completes the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: ArenaEnemyInfo.New");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		// Pushes the cached Type and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_roles(System.IntPtr L) {
		// Index 1 holds the object being indexed, the receiver of the field access.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		// A null target means index 1 did not resolve to an ArenaEnemyInfo. The message depends on
		// what was there: a plain Lua table produces "unknown member name roles", and nil or any
		// other value produces the nil-index message.
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name roles");
			} else {
				LuaDLL.luaL_error(L, "attempt to index roles on a nil value");
			}
		}
		// luaL_error does not return, so execution only reaches this line with a non-null target.
		// PushObject is used here because roles is a list object, not a number or string.
		LuaScriptMgr.PushObject(L, target.roles);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerId(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name playerId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index playerId on a nil value");
			}
		}
		// playerId is read as a uint and pushed as a Lua number. The accessor returns 1 because it
		// leaves one value on the stack.
		LuaScriptMgr.Push(L, target.playerId);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerName(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name playerName");
			} else {
				LuaDLL.luaL_error(L, "attempt to index playerName on a nil value");
			}
		}
		// playerName goes through the string overload of Push, so Lua receives a string.
		LuaScriptMgr.Push(L, target.playerName);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name level");
			} else {
				LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}
		// Like the other numeric getters, this one pushes level as a single Lua number.
		LuaScriptMgr.Push(L, target.level);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fight(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name fight");
			} else {
				LuaDLL.luaL_error(L, "attempt to index fight on a nil value");
			}
		}
		// fight is pushed the same way; the null check above guards the dereference.
		LuaScriptMgr.Push(L, target.fight);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_winCount(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name winCount");
			} else {
				LuaDLL.luaL_error(L, "attempt to index winCount on a nil value");
			}
		}
		LuaScriptMgr.Push(L, target.winCount);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_point(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name point");
			} else {
				LuaDLL.luaL_error(L, "attempt to index point on a nil value");
			}
		}
		// point follows the same null-check-then-push pattern as every getter in this class.
		LuaScriptMgr.Push(L, target.point);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_arenaClass(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name arenaClass");
			} else {
				LuaDLL.luaL_error(L, "attempt to index arenaClass on a nil value");
			}
		}
		// arenaClass is pushed as a number; any meaning of its values is defined by
		// ArenaEnemyInfo, not here.
		LuaScriptMgr.Push(L, target.arenaClass);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_modeId(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name modeId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index modeId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, target.modeId);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_weaponId(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name weaponId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index weaponId on a nil value");
			}
		}
		// weaponId is pushed as a plain number, with no lookup of what it refers to.
		LuaScriptMgr.Push(L, target.weaponId);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_buffId(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name buffId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index buffId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, target.buffId);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_photoId(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name photoId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index photoId on a nil value");
			}
		}
		// photoId is pushed as a plain number, like the other id fields.
		LuaScriptMgr.Push(L, target.photoId);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_vipLevel(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name vipLevel");
			} else {
				LuaDLL.luaL_error(L, "attempt to index vipLevel on a nil value");
			}
		}
		// vipLevel is the last getter and follows the same pattern as the others.
		LuaScriptMgr.Push(L, target.vipLevel);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_roles(System.IntPtr L) {
		// Setters use the same receiver lookup and error messages as the getters, so a bad
		// receiver reports the same message for reads and writes.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name roles");
			} else {
				LuaDLL.luaL_error(L, "attempt to index roles on a nil value");
			}
		}
		// The new value is taken from stack index 3, and index 2 is not read. It is converted to a
		// List of JJCRoleInfo. The method returns 0 because a setter leaves no results.
		target.roles = (System.Collections.Generic.List<JJCRoleInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<JJCRoleInfo>));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerId(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name playerId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index playerId on a nil value");
			}
		}
		// GetNumber returns a Lua number as a double, and the uint cast truncates it: 42.0 becomes
		// 42 and 7.9 becomes 7. Lua values should be whole numbers from 0 to 4294967295, because
		// in unchecked C# a double outside that range does not map to a specified uint.
		target.playerId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerName(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name playerName");
			} else {
				LuaDLL.luaL_error(L, "attempt to index playerName on a nil value");
			}
		}
		// playerName is stored from GetString on index 3, with no length or content checks here.
		target.playerName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name level");
			} else {
				LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}
		// level uses the same double-to-uint truncation as playerId, so 10.5 stores 10.
		target.level = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fight(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name fight");
			} else {
				LuaDLL.luaL_error(L, "attempt to index fight on a nil value");
			}
		}
		// fight is truncated to uint in the same way, and negative Lua numbers fall outside the
		// range that converts predictably.
		target.fight = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_winCount(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name winCount");
			} else {
				LuaDLL.luaL_error(L, "attempt to index winCount on a nil value");
			}
		}
		// winCount follows the same conversion: a Lua value of 3 stores 3u.
		target.winCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_point(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name point");
			} else {
				LuaDLL.luaL_error(L, "attempt to index point on a nil value");
			}
		}
		// point is stored by the same truncating cast from index 3.
		target.point = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_arenaClass(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name arenaClass");
			} else {
				LuaDLL.luaL_error(L, "attempt to index arenaClass on a nil value");
			}
		}
		// arenaClass is stored as a uint without validation against any set of known classes.
		target.arenaClass = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_modeId(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name modeId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index modeId on a nil value");
			}
		}
		// modeId is written directly from index 3 after the uint cast.
		target.modeId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_weaponId(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name weaponId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index weaponId on a nil value");
			}
		}
		// weaponId is stored with the same cast, and nothing here checks that the id exists.
		target.weaponId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_buffId(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name buffId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index buffId on a nil value");
			}
		}
		// buffId is stored with the same truncating conversion as the other id setters.
		target.buffId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_photoId(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name photoId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index photoId on a nil value");
			}
		}
		// photoId is taken from index 3 and cast to uint like the other numeric fields.
		target.photoId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_vipLevel(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo target = (ArenaEnemyInfo)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name vipLevel");
			} else {
				LuaDLL.luaL_error(L, "attempt to index vipLevel on a nil value");
			}
		}
		// vipLevel is the last setter: the same truncating cast applies, and returning 0 tells Lua
		// that no values were pushed.
		target.vipLevel = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
