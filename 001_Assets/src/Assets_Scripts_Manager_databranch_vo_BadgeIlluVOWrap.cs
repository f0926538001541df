/// <summary>
/// Exposes the BadgeIlluVO type to Lua through LuaScriptMgr. Register builds a method table (the
/// constructor "New" and "GetClassType") and a field table of getters for subtype and badgeList,
/// with no setters supplied, then passes both to RegisterLib under the type's full name with object
/// as the base. Each callback reads its arguments from the Lua stack at L, pushes its result and
/// returns how many values it pushed.
/// </summary>
public class Assets_Scripts_Manager_databranch_vo_BadgeIlluVOWrap
{
	public Assets_Scripts_Manager_databranch_vo_BadgeIlluVOWrap()
	{
	}

	/// <summary>
	/// Cached once per class and pushed by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(Assets.Scripts.Manager.databranch.vo.BadgeIlluVO);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateAssets_Scripts_Manager_databranch_vo_BadgeIlluVO)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("subtype", new LuaInterface.LuaCSFunction(get_subtype), null),
			new LuaField("badgeList", new LuaInterface.LuaCSFunction(get_badgeList), null)
		};
		LuaScriptMgr.RegisterLib(L, "Assets.Scripts.Manager.databranch.vo.BadgeIlluVO", typeof(Assets.Scripts.Manager.databranch.vo.BadgeIlluVO), methods, fields, typeof(object));
	}


	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateAssets_Scripts_Manager_databranch_vo_BadgeIlluVO(System.IntPtr L)
	{
		int argCount = LuaInterface.LuaDLL.lua_gettop(L);
		// Only a single argument is accepted; New(3) yields subtype 3, and the int cast truncates
		// fractions, so 3.7 also becomes 3.
		if (argCount == 1)
		{
			int subtype = (int)LuaScriptMgr.GetNumber(L, 1);
			Assets.Scripts.Manager.databranch.vo.BadgeIlluVO vo = new Assets.Scripts.Manager.databranch.vo.BadgeIlluVO(subtype);
			LuaScriptMgr.PushObject(L, vo);
			return 1;
		}
		// luaL_error raises a Lua error and does not return, so the return 0 is not normally
		// reached.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Manager.databranch.vo.BadgeIlluVO.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_subtype(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of another type makes this cast throw InvalidCastException rather than
		// fall into the null branch.
		Assets.Scripts.Manager.databranch.vo.BadgeIlluVO vo = (Assets.Scripts.Manager.databranch.vo.BadgeIlluVO)target;
		if (vo == null)
		{
			// A table at index 1 means a Lua-side object without this member; anything else is
			// reported as indexing nil.
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name subtype");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index subtype on a nil value");
			}
		}
		LuaScriptMgr.Push(L, vo.subtype);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_badgeList(System.IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.BadgeIlluVO vo = (Assets.Scripts.Manager.databranch.vo.BadgeIlluVO)target;
		if (vo == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name badgeList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index badgeList on a nil value");
			}
		}
		// Pushed as an array, not as a list object.
		LuaScriptMgr.PushArray(L, vo.badgeList);
		return 1;
	}
}
