/*
 * Publishes the BattleMode enum to Lua as a library of read-only constants, one getter per member,
 * with System.Enum as its base type. Scripts read a constant such as BattleMode.TEAM, or turn a
 * number back into the enum with IntToEnum. GetClassType hands over the System.Type.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BattleMode to Lua as "BattleMode".
/// </summary>
public class BattleModeWrap
{
	static Type classType = typeof(BattleMode);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IntToEnum", IntToEnum),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field gets a getter and a null setter, so Lua can read the constants but not assign
		// them. A new enum member needs both a getter below and an entry here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("NONE", get_NONE, null),
			new LuaField("CITY", get_CITY, null),
			new LuaField("PVP", get_PVP, null),
			new LuaField("PVP_JJC", get_PVP_JJC, null),
			new LuaField("PVP_MEN", get_PVP_MEN, null),
			new LuaField("PVP_RunTime", get_PVP_RunTime, null),
			new LuaField("TEAM", get_TEAM, null),
			new LuaField("TEAM_DEFENCE", get_TEAM_DEFENCE, null),
			new LuaField("TEAM_GUILD", get_TEAM_GUILD, null),
			new LuaField("TEAM_JDC", get_TEAM_JDC, null),
			new LuaField("TEAM_JS", get_TEAM_JS, null),
			new LuaField("TEAM_MELEE", get_TEAM_MELEE, null),
			new LuaField("CREATEROLE", get_CREATEROLE, null),
			new LuaField("CREATEROLE_NEW", get_CREATEROLE_NEW, null),
		};

		LuaScriptMgr.RegisterLib(L, "BattleMode", typeof(BattleMode), regs, fields, typeof(System.Enum));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NONE(IntPtr L)
	{
		// Each getter pushes one enum value as its single result; by member order the values run
		// from NONE at 0 to CREATEROLE_NEW at 13.
		LuaScriptMgr.Push(L, BattleMode.NONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CITY(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.CITY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PVP(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.PVP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PVP_JJC(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.PVP_JJC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PVP_MEN(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.PVP_MEN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PVP_RunTime(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.PVP_RunTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEAM(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.TEAM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEAM_DEFENCE(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.TEAM_DEFENCE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEAM_GUILD(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.TEAM_GUILD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEAM_JDC(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.TEAM_JDC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEAM_JS(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.TEAM_JS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEAM_MELEE(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.TEAM_MELEE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CREATEROLE(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.CREATEROLE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CREATEROLE_NEW(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleMode.CREATEROLE_NEW);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the cast truncates it toward zero. A non-number
		// argument reads as 0 and so maps to NONE. Example: 6.9 becomes 6, which is TEAM.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast does no range check, so any integer passes through; for example, 20 gives
		// a BattleMode with no named member.
		BattleMode o = (BattleMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
