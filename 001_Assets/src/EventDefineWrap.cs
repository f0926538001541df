/*
 * Exposes the EventDefine type to Lua scripts as a library named EventDefine. Register builds one
 * table of two callable methods and one table of named fields, each bound to a static callback,
 * and hands both to LuaScriptMgr.RegisterLib for the given Lua state. When a script reads one of
 * those names, the matching getter pushes the same-named EventDefine member onto the Lua stack and
 * reports one result. New creates an EventDefine only when it is called with no arguments, and
 * GetClassType pushes a cached System.Type. No other state is shared, so the getters can be
 * reached in any order once Register has run for the state.
 */
using System;
using LuaInterface;

/// <summary>
/// Every member here is static and keeps no per-state data. Supporting another Lua state takes only
/// another Register call with that state's pointer.
/// </summary>
public class EventDefineWrap
{
	/// <summary>
	/// Must run before any Lua code in state L touches EventDefine, since the library name is
	/// unbound until RegisterLib runs. The strings in both tables are the names scripts type.
	/// Renaming one therefore breaks every script that uses the old name, while the C# still
	/// compiles.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable entries: New maps to the constructor wrapper and GetClassType to the type
		// getter. Each delegate wraps a static method marked so native Lua code can call it back.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(_CreateEventDefine)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Each LuaField pairs a Lua-visible name with a getter and passes null as the setter, so
		// scripts get a read path but no write path. Adding a new EventDefine member takes both an
		// entry here and a getter below. An entry whose string differs from the member its getter
		// reads still compiles, but exposes the value under a different key. Pairing is by the
		// delegate named in each entry, not by position, so this list's order need not follow the
		// order of the getters below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ED_PLAYER_RESURRECTION", new LuaCSFunction(get_ED_PLAYER_RESURRECTION), null),
			new LuaField("ED_REV_EMAIL_CALLBACK", new LuaCSFunction(get_ED_REV_EMAIL_CALLBACK), null),
			new LuaField("ED_REV_SETUPDATEQUALITY_CALLBACK", new LuaCSFunction(get_ED_REV_SETUPDATEQUALITY_CALLBACK), null),
			new LuaField("ED_REV_SETUPDATESTAR_CALLBACK", new LuaCSFunction(get_ED_REV_SETUPDATESTAR_CALLBACK), null),
			new LuaField("ED_REV_SETEQUIPTOTEAM_CALLBACK", new LuaCSFunction(get_ED_REV_SETEQUIPTOTEAM_CALLBACK), null),
			new LuaField("ED_REV_SETUPDATELEVEL1_CALLBACK", new LuaCSFunction(get_ED_REV_SETUPDATELEVEL1_CALLBACK), null),
			new LuaField("ED_REV_SETUPDATELEVEL2_CALLBACK", new LuaCSFunction(get_ED_REV_SETUPDATELEVEL2_CALLBACK), null),
			new LuaField("ED_REFRESH_PLAYERINFO_CALLBACK", new LuaCSFunction(get_ED_REFRESH_PLAYERINFO_CALLBACK), null),
			new LuaField("ED_REV_WASHDATA_CALLBACK", new LuaCSFunction(get_ED_REV_WASHDATA_CALLBACK), null),
			new LuaField("ED_REV_TEAMSKILL_CALLBACK", new LuaCSFunction(get_ED_REV_TEAMSKILL_CALLBACK), null),
			new LuaField("ED_REV_WEAPONGIFT_CALLBACK", new LuaCSFunction(get_ED_REV_WEAPONGIFT_CALLBACK), null),
			new LuaField("ED_REV_BUYMAGICSHOP_CALLBACK", new LuaCSFunction(get_ED_REV_BUYMAGICSHOP_CALLBACK), null),
			new LuaField("ED_REV_REFRESHDAILYSHOP_CALLBACK", new LuaCSFunction(get_ED_REV_REFRESHDAILYSHOP_CALLBACK), null),
			new LuaField("ED_REV_REFRESHCOIN_CALLBACK", new LuaCSFunction(get_ED_REV_REFRESHCOIN_CALLBACK), null),
			new LuaField("ED_REV_GETRUNBUSINESS_CALLBACK", new LuaCSFunction(get_ED_REV_GETRUNBUSINESS_CALLBACK), null),
			new LuaField("ED_REV_QUESTREFRESH", new LuaCSFunction(get_ED_REV_QUESTREFRESH), null),
			new LuaField("ED_REV_REFRESHFUBENTEAM", new LuaCSFunction(get_ED_REV_REFRESHFUBENTEAM), null),
			new LuaField("ED_REV_REFRESHRUNE", new LuaCSFunction(get_ED_REV_REFRESHRUNE), null),
			new LuaField("ED_REV_REFRESHINLAYRUNE", new LuaCSFunction(get_ED_REV_REFRESHINLAYRUNE), null),
			new LuaField("ED_REV_LOTTERYCALLBACK", new LuaCSFunction(get_ED_REV_LOTTERYCALLBACK), null),
			new LuaField("ED_REV_NOTIFYLOTTERY", new LuaCSFunction(get_ED_REV_NOTIFYLOTTERY), null),
			new LuaField("ED_REV_REFRESH_BOSSRUSHDATA", new LuaCSFunction(get_ED_REV_REFRESH_BOSSRUSHDATA), null),
			new LuaField("ED_REV_SETROLETOTEAM_CALLBACK", new LuaCSFunction(get_ED_REV_SETROLETOTEAM_CALLBACK), null),
			new LuaField("ED_REV_SET_CAPTAIN_CALLBACK", new LuaCSFunction(get_ED_REV_SET_CAPTAIN_CALLBACK), null),
			new LuaField("ED_REV_REFRESHADDFRIENDLIST_CALLBACK", new LuaCSFunction(get_ED_REV_REFRESHADDFRIENDLIST_CALLBACK), null),
			new LuaField("ED_REV_REFRESHAPPLICATIONFRIEND_CALLBACK", new LuaCSFunction(get_ED_REV_REFRESHAPPLICATIONFRIEND_CALLBACK), null),
			new LuaField("ED_REV_SWITCH_TEAM_CALLBACK", new LuaCSFunction(get_ED_REV_SWITCH_TEAM_CALLBACK), null),
			new LuaField("ED_REV_REFRESHFRIENDLIST_CALLBACK", new LuaCSFunction(get_ED_REV_REFRESHFRIENDLIST_CALLBACK), null),
			new LuaField("ED_REV_BOSSRUSH_BONUS_CALLBACK", new LuaCSFunction(get_ED_REV_BOSSRUSH_BONUS_CALLBACK), null),
			new LuaField("ED_REV_DAILY_DUNGEON_UPDATED_CALLBACK", new LuaCSFunction(get_ED_REV_DAILY_DUNGEON_UPDATED_CALLBACK), null),
			new LuaField("ED_REV_DAILY_DUNGEON_UNLOCKED_CALLBACK", new LuaCSFunction(get_ED_REV_DAILY_DUNGEON_UNLOCKED_CALLBACK), null),
			new LuaField("ED_REV_SEARCHROOM_CALLBACK", new LuaCSFunction(get_ED_REV_SEARCHROOM_CALLBACK), null),
			new LuaField("ED_REV_FINDROOM_CALLBACK", new LuaCSFunction(get_ED_REV_FINDROOM_CALLBACK), null),
			new LuaField("ED_REV_REFRESH_ROOM_CALLBACK", new LuaCSFunction(get_ED_REV_REFRESH_ROOM_CALLBACK), null),
			new LuaField("ED_REV_DAILY_DUNGEON_INFO_CALLBACK", new LuaCSFunction(get_ED_REV_DAILY_DUNGEON_INFO_CALLBACK), null),
			new LuaField("ED_REV_ROOM_PLAYER_STATE_CALLBACK", new LuaCSFunction(get_ED_REV_ROOM_PLAYER_STATE_CALLBACK), null),
			new LuaField("ED_REV_ROOM_CHAT_CALLBACK", new LuaCSFunction(get_ED_REV_ROOM_CHAT_CALLBACK), null),
			new LuaField("ED_REV_REFRESH_ARENA_CALLBACK", new LuaCSFunction(get_ED_REV_REFRESH_ARENA_CALLBACK), null),
			new LuaField("ED_REV_REFRESH_ARENA_TEAM_CALLBACK", new LuaCSFunction(get_ED_REV_REFRESH_ARENA_TEAM_CALLBACK), null),
			new LuaField("ED_REV_GUIDEREFRESH_CALLBACK", new LuaCSFunction(get_ED_REV_GUIDEREFRESH_CALLBACK), null),
			new LuaField("ED_REV_REFRESH_REDPOINT_Lottery", new LuaCSFunction(get_ED_REV_REFRESH_REDPOINT_Lottery), null),
			new LuaField("ED_REV_REFRESHUNLOCKEFFECT_INST", new LuaCSFunction(get_ED_REV_REFRESHUNLOCKEFFECT_INST), null),
			new LuaField("ED_REV_Set_Assistant", new LuaCSFunction(get_ED_REV_Set_Assistant), null),
			new LuaField("ED_REV_REFRESH_SERVERLIST", new LuaCSFunction(get_ED_REV_REFRESH_SERVERLIST), null),
			new LuaField("ED_REV_REFRESH_REDPOINT_FRIEND", new LuaCSFunction(get_ED_REV_REFRESH_REDPOINT_FRIEND), null),
			new LuaField("ED_REV_REFRESH_REDPOINT_TEAMSKILL", new LuaCSFunction(get_ED_REV_REFRESH_REDPOINT_TEAMSKILL), null),
			new LuaField("ED_REV_REFRESH_REDPOINT_SHOP", new LuaCSFunction(get_ED_REV_REFRESH_REDPOINT_SHOP), null),
			new LuaField("ED_REV_REFRESH_REDPOINT_EQUIPUP", new LuaCSFunction(get_ED_REV_REFRESH_REDPOINT_EQUIPUP), null),
			new LuaField("ED_REV_REFRESH_REDPOINT_MAIL", new LuaCSFunction(get_ED_REV_REFRESH_REDPOINT_MAIL), null),
			new LuaField("ED_REV_REFRESH_OPENALLFUNC", new LuaCSFunction(get_ED_REV_REFRESH_OPENALLFUNC), null),
			new LuaField("ED_REV_Sweep_Response", new LuaCSFunction(get_ED_REV_Sweep_Response), null),
			new LuaField("ED_REV_Sweep_Limit_Buy_Response", new LuaCSFunction(get_ED_REV_Sweep_Limit_Buy_Response), null),
			new LuaField("ED_REV_Update_Gift_Bundle", new LuaCSFunction(get_ED_REV_Update_Gift_Bundle), null),
			new LuaField("ED_REV_Update_Chapter_Bonus", new LuaCSFunction(get_ED_REV_Update_Chapter_Bonus), null),
			new LuaField("ED_REV_Update_Player_Name", new LuaCSFunction(get_ED_REV_Update_Player_Name), null),
			new LuaField("ED_REV_Update_Compose_Frame", new LuaCSFunction(get_ED_REV_Update_Compose_Frame), null),
			new LuaField("ED_REV_Update_Account_Portrait", new LuaCSFunction(get_ED_REV_Update_Account_Portrait), null),
			new LuaField("ED_REV_Update_Wash_Attributes", new LuaCSFunction(get_ED_REV_Update_Wash_Attributes), null),
			new LuaField("ED_REV_REFRESHACTIVE_REDPOINT", new LuaCSFunction(get_ED_REV_REFRESHACTIVE_REDPOINT), null),
			new LuaField("ED_REV_REFRESH_FRIENDS_TEAMCOPY", new LuaCSFunction(get_ED_REV_REFRESH_FRIENDS_TEAMCOPY), null),
			new LuaField("ED_REV_REFRESH_FRIENDS_ITEM", new LuaCSFunction(get_ED_REV_REFRESH_FRIENDS_ITEM), null),
			new LuaField("ED_REV_REFRESH_INVITEROOM", new LuaCSFunction(get_ED_REV_REFRESH_INVITEROOM), null),
			new LuaField("ED_REV_REFRESHINSERTWEAPON", new LuaCSFunction(get_ED_REV_REFRESHINSERTWEAPON), null),
			new LuaField("ED_REV_REFRESH_ROOM_VOICE", new LuaCSFunction(get_ED_REV_REFRESH_ROOM_VOICE), null),
			new LuaField("ED_REV_REFRESH_ROOM_READYSTATE", new LuaCSFunction(get_ED_REV_REFRESH_ROOM_READYSTATE), null),
			new LuaField("ED_REV_REFRESH_CHAT_DIALOG", new LuaCSFunction(get_ED_REV_REFRESH_CHAT_DIALOG), null),
			new LuaField("ED_REV_REFRESH_CHAT_SPRINGBACK", new LuaCSFunction(get_ED_REV_REFRESH_CHAT_SPRINGBACK), null),
			new LuaField("ED_REV_REFRESH_BOSSRUSHHPANDSP", new LuaCSFunction(get_ED_REV_REFRESH_BOSSRUSHHPANDSP), null),
			new LuaField("ED_REV_REFRESH_ENERGYTIPS", new LuaCSFunction(get_ED_REV_REFRESH_ENERGYTIPS), null),
			new LuaField("ED_REV_REFRESH_RANK", new LuaCSFunction(get_ED_REV_REFRESH_RANK), null),
			new LuaField("ED_MULPVESHOP_CALLBACK", new LuaCSFunction(get_ED_MULPVESHOP_CALLBACK), null),
			new LuaField("ED_BOSSRUSHSHOP_CALLBACK", new LuaCSFunction(get_ED_BOSSRUSHSHOP_CALLBACK), null),
			new LuaField("ED_BUY_MULPVESHOP_CALLBACK", new LuaCSFunction(get_ED_BUY_MULPVESHOP_CALLBACK), null),
			new LuaField("ED_BUY_BOSSRUSHSHOP_CALLBACK", new LuaCSFunction(get_ED_BUY_BOSSRUSHSHOP_CALLBACK), null),
			new LuaField("ED_REV_REFRESH_MONEYBUY", new LuaCSFunction(get_ED_REV_REFRESH_MONEYBUY), null),
			new LuaField("ED_REV_REFRESH_MAINTERFACEREDPOINT", new LuaCSFunction(get_ED_REV_REFRESH_MAINTERFACEREDPOINT), null),
			new LuaField("ED_REV_REFRESH_PARTNER_LEVELUP", new LuaCSFunction(get_ED_REV_REFRESH_PARTNER_LEVELUP), null),
			new LuaField("ED_REV_REFRESH_PARTNER_RENAME", new LuaCSFunction(get_ED_REV_REFRESH_PARTNER_RENAME), null),
			new LuaField("ED_REV_PLAYNEXTVOICE", new LuaCSFunction(get_ED_REV_PLAYNEXTVOICE), null),
			new LuaField("ED_REV_HIDEVOICE", new LuaCSFunction(get_ED_REV_HIDEVOICE), null),
			new LuaField("ED_REV_STARTAUDIO", new LuaCSFunction(get_ED_REV_STARTAUDIO), null),
			new LuaField("ED_REV_REFRESHWORLDTIMES", new LuaCSFunction(get_ED_REV_REFRESHWORLDTIMES), null),
			new LuaField("ED_REV_GUILDCHATPOINT", new LuaCSFunction(get_ED_REV_GUILDCHATPOINT), null),
			new LuaField("ED_REV_ROLESELECT_SHOW", new LuaCSFunction(get_ED_REV_ROLESELECT_SHOW), null),
			new LuaField("ED_REV_REFRESHINVITES", new LuaCSFunction(get_ED_REV_REFRESHINVITES), null),
			new LuaField("ED_REV_REFRESHCHAPTER", new LuaCSFunction(get_ED_REV_REFRESHCHAPTER), null),
			new LuaField("ED_LOAD_COMPLETE_SCENEMODEL", new LuaCSFunction(get_ED_LOAD_COMPLETE_SCENEMODEL), null),
			new LuaField("ED_LOAD_COMPLETE_PARTNERBG", new LuaCSFunction(get_ED_LOAD_COMPLETE_PARTNERBG), null),
			new LuaField("ED_LOAD_BG_COMPLETE_ROLE", new LuaCSFunction(get_ED_LOAD_BG_COMPLETE_ROLE), null),
			new LuaField("ED_LOAD_BG_COMPLETE_RIDE", new LuaCSFunction(get_ED_LOAD_BG_COMPLETE_RIDE), null),
			new LuaField("ED_LOAD_BG_COMPLETE_GOD", new LuaCSFunction(get_ED_LOAD_BG_COMPLETE_GOD), null),
			new LuaField("ED_REV_MAINCITYPLAYERS", new LuaCSFunction(get_ED_REV_MAINCITYPLAYERS), null),
			new LuaField("ED_OVERCHARGE_ACTIVITY", new LuaCSFunction(get_ED_OVERCHARGE_ACTIVITY), null),
			new LuaField("ED_POPPACE", new LuaCSFunction(get_ED_POPPACE), null),
			new LuaField("ED_REFRESH_QUICKEQUIP", new LuaCSFunction(get_ED_REFRESH_QUICKEQUIP), null),
		};

		// Binds regs and fields under the name EventDefine for state L, with typeof(EventDefine)
		// as the wrapped type and System.Object as its base type.
		LuaScriptMgr.RegisterLib(L, "EventDefine", typeof(EventDefine), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Evaluated once, when the class is first used. GetClassType then pushes this same Type object
	/// on every call.
	/// </summary>
	static Type classType = typeof(EventDefine);

	/// <summary>
	/// The attribute lets this static method be passed to native Lua code as a callback under
	/// ahead-of-time compilation. Like every callback in this class, it takes the raw state pointer
	/// and returns how many values it left on the stack for Lua to take as results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEventDefine(IntPtr L)
	{
		// A fresh call from Lua sees only its own arguments on the stack, so the stack top equals
		// the argument count.
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is accepted. EventDefine.New() gives count 0 and succeeds.
		// EventDefine.New(1) gives count 1 and falls through to the error. EventDefine:New() also
		// gives count 1, because colon syntax passes the library table as the first argument.
		if (count == 0)
		{
			EventDefine obj = new EventDefine();
			// Pushes the new instance as an object that Lua code can keep and pass back into other
			// bound C# calls.
			LuaScriptMgr.PushObject(L, obj);
			// One result, the new object, goes back to the Lua caller.
			return 1;
		}

		// Raises a Lua error carrying this message, so a wrong call fails loudly in the script
		// instead of quietly returning nothing.
		LuaDLL.luaL_error(L, "invalid arguments to method: EventDefine.New");
		// In the Lua C API, luaL_error does not return normally. This line is there because every
		// C# path needs a return value.
		return 0;
	}


	/// <summary>
	/// Checks no arguments and ignores any that are passed. It pushes classType whatever the stack
	/// holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// One result, the Type object, is handed back to Lua.
		return 1;
	}

	/// <summary>
	/// This is the pattern every get_ method below follows. It reads one EventDefine member, pushes
	/// it, and returns 1 so that Lua takes exactly that value as the field's value. Anything
	/// already on the stack is neither checked nor removed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_PLAYER_RESURRECTION(IntPtr L)
	{
		// The Push overload is chosen from the C# type of the EventDefine member. Changing that
		// member's type changes what kind of Lua value scripts receive for this name.
		LuaScriptMgr.Push(L, EventDefine.ED_PLAYER_RESURRECTION);
		return 1;
	}

	/// <summary>
	/// Reached through the ED_REV_EMAIL_CALLBACK key in Register. The key string and the member
	/// read here match, which is how Lua code and C# code end up using the same value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_EMAIL_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_EMAIL_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_SETUPDATEQUALITY_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_SETUPDATEQUALITY_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_SETUPDATESTAR_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_SETUPDATESTAR_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_SETEQUIPTOTEAM_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_SETEQUIPTOTEAM_CALLBACK);
		return 1;
	}

	/// <summary>
	/// This getter and the LEVEL2 getter below are separate callbacks reading separate members. Lua
	/// sees two independent keys, and each getter needs its own entry in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_SETUPDATELEVEL1_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_SETUPDATELEVEL1_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_SETUPDATELEVEL2_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_SETUPDATELEVEL2_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REFRESH_PLAYERINFO_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REFRESH_PLAYERINFO_CALLBACK);
		return 1;
	}

	/// <summary>
	/// Same read-and-push pattern. Nothing is cached, so Lua gets the member as EventDefine holds
	/// it when the getter runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_WASHDATA_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_WASHDATA_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_TEAMSKILL_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_TEAMSKILL_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_WEAPONGIFT_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_WEAPONGIFT_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_BUYMAGICSHOP_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_BUYMAGICSHOP_CALLBACK);
		return 1;
	}

	/// <summary>
	/// Registered under the same string as the member it reads. Renaming the member without
	/// updating the string in Register would break the build in one place and the scripts in the
	/// other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHDAILYSHOP_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHDAILYSHOP_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHCOIN_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHCOIN_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_GETRUNBUSINESS_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_GETRUNBUSINESS_CALLBACK);
		return 1;
	}

	/// <summary>
	/// This key has no _CALLBACK suffix, unlike its neighbours. Lua code must use it exactly as
	/// spelled in Register, because the suffix is part of the key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_QUESTREFRESH(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_QUESTREFRESH);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHFUBENTEAM(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHFUBENTEAM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHRUNE(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHRUNE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHINLAYRUNE(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHINLAYRUNE);
		return 1;
	}

	/// <summary>
	/// This getter and ED_REV_NOTIFYLOTTERY below read two different members. A script that
	/// confuses the two names gets the other member's value and no error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_LOTTERYCALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_LOTTERYCALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_NOTIFYLOTTERY(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_NOTIFYLOTTERY);
		return 1;
	}

	/// <summary>
	/// The member is read through the type name, so no EventDefine instance is needed. The getter
	/// works even if New has never been called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_BOSSRUSHDATA(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_BOSSRUSHDATA);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_SETROLETOTEAM_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_SETROLETOTEAM_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_SET_CAPTAIN_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_SET_CAPTAIN_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHADDFRIENDLIST_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHADDFRIENDLIST_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHAPPLICATIONFRIEND_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHAPPLICATIONFRIEND_CALLBACK);
		return 1;
	}

	/// <summary>
	/// Takes no input besides the state pointer. Calling it from Lua always yields this one member,
	/// whatever the caller passes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_SWITCH_TEAM_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_SWITCH_TEAM_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHFRIENDLIST_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHFRIENDLIST_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_BOSSRUSH_BONUS_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_BOSSRUSH_BONUS_CALLBACK);
		return 1;
	}

	/// <summary>
	/// The UPDATED, UNLOCKED and INFO getters for the daily dungeon are three distinct bindings.
	/// Each has its own key in Register and reads its own member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_DAILY_DUNGEON_UPDATED_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_DAILY_DUNGEON_UPDATED_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_DAILY_DUNGEON_UNLOCKED_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_DAILY_DUNGEON_UNLOCKED_CALLBACK);
		return 1;
	}

	/// <summary>
	/// This getter and the FINDROOM getter below each push one value. Nothing here ties them
	/// together beyond their naming.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_SEARCHROOM_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_SEARCHROOM_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_FINDROOM_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_FINDROOM_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_ROOM_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_ROOM_CALLBACK);
		return 1;
	}
	/// <summary>
	/// Same single-result pattern. Returning any count other than 1 would change how many values
	/// the Lua side receives.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_DAILY_DUNGEON_INFO_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_DAILY_DUNGEON_INFO_CALLBACK);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_ROOM_PLAYER_STATE_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_ROOM_PLAYER_STATE_CALLBACK);
		return 1;
	}
	/// <summary>
	/// Pushes one member and leaves the stack otherwise as Lua left it. The runtime takes the top
	/// value as the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_ROOM_CHAT_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_ROOM_CHAT_CALLBACK);
		return 1;
	}

	// 刷新多人竞技场
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_ARENA_CALLBACK(IntPtr L)
	{
		// Same pattern as the other getters. The comment above describes the member and has no
		// effect on what is pushed.
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_ARENA_CALLBACK);
		return 1;
	}

	// 刷新多人竞技场队伍
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_ARENA_TEAM_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_ARENA_TEAM_CALLBACK);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_GUIDEREFRESH_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_GUIDEREFRESH_CALLBACK);
		return 1;
	}

	/// <summary>
	/// The key keeps its mixed-case spelling, Lottery, exactly as written in Register. Lua lookups
	/// are case-sensitive, so scripts must match it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_REDPOINT_Lottery(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_REDPOINT_Lottery);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHUNLOCKEFFECT_INST(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHUNLOCKEFFECT_INST);
		return 1;
	}

	// 新手引导界面 小助手按钮
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_Set_Assistant(IntPtr L)
	{
		// Key spelling here mixes cases, as in Set_Assistant. Scripts must use this exact form.
		LuaScriptMgr.Push(L, EventDefine.ED_REV_Set_Assistant);
		return 1;
	}

	// 调整选服界面UI刷新
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_SERVERLIST(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_SERVERLIST);
		return 1;
	}

	// 主界面-社交刷新红点
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_REDPOINT_FRIEND(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_REDPOINT_FRIEND);
		return 1;
	}
	
	// 主界面-组队技能刷新红点
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_REDPOINT_TEAMSKILL(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_REDPOINT_TEAMSKILL);
		return 1;
	}
	
	// 主界面-商店刷新红点
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_REDPOINT_SHOP(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_REDPOINT_SHOP);
		return 1;
	}
	
	// 主界面-个人装备界面刷新红点
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_REDPOINT_EQUIPUP(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_REDPOINT_EQUIPUP);
		return 1;
	}

	// 主界面-邮件刷新红点
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_REDPOINT_MAIL(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_REDPOINT_MAIL);
		return 1;
	}

	/// <summary>
	/// One more read-only binding. Register passes no setter, so this value cannot be changed from
	/// the script side through this key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_OPENALLFUNC(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_OPENALLFUNC);
		return 1;
	}

	// 扫荡响应
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_Sweep_Response(IntPtr L)
	{
		// Like the Sweep_Limit_Buy getter below, the key keeps its mixed-case spelling from
		// Register. Lua has to use it verbatim.
		LuaScriptMgr.Push(L, EventDefine.ED_REV_Sweep_Response);
		return 1;
	}

	//购买翅膀礼包推送
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_Sweep_Limit_Buy_Response(IntPtr L)
	{
		// The comment above and the member name describe different things. What is pushed is
		// whatever ED_REV_Sweep_Limit_Buy_Response holds, and Lua reaches it under that same
		// string.
		LuaScriptMgr.Push(L, EventDefine.ED_REV_Sweep_Limit_Buy_Response);
		return 1;
	}

	// 更新翅膀礼包信息
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_Update_Gift_Bundle(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_Update_Gift_Bundle);
		return 1;
	}

	// 更新阵营战战斗篇章奖励
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_Update_Chapter_Bonus(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_Update_Chapter_Bonus);
		return 1;
	}

	// 更新改名
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_Update_Player_Name(IntPtr L)
	{
		// Pushes only the identifier stored in EventDefine. It carries no player data itself.
		LuaScriptMgr.Push(L, EventDefine.ED_REV_Update_Player_Name);
		return 1;
	}
	
	// 更新玩家头像框
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_Update_Compose_Frame(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_Update_Compose_Frame);
		return 1;
	}

	// 更新玩家头像
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_Update_Account_Portrait(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_Update_Account_Portrait);
		return 1;
	}
	
	// 玩家洗练属性
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_Update_Wash_Attributes(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_Update_Wash_Attributes);
		return 1;
	}

	/// <summary>
	/// Same read-and-push pattern with one return value. The key appears in Register under the same
	/// spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHACTIVE_REDPOINT(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHACTIVE_REDPOINT);
		return 1;
	}

	// 新增指挥部队伍好友
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_FRIENDS_TEAMCOPY(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_FRIENDS_TEAMCOPY);
		return 1;
	}

	// 新增背包相关好友
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_FRIENDS_ITEM(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_FRIENDS_ITEM);
		return 1;
	}
	
	// 房间邀请好友列表刷新格子信息
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_INVITEROOM(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_INVITEROOM);
		return 1;
	}

	// 重新插入武器界面刷新UI
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHINSERTWEAPON(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHINSERTWEAPON);
		return 1;
	}

	// 麦克风开关刷新
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_ROOM_VOICE(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_ROOM_VOICE);
		return 1;
	}

	// 准备状态刷新
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_ROOM_READYSTATE(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_ROOM_READYSTATE);
		return 1;
	}

	// 聊天框刷新
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_CHAT_DIALOG(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_CHAT_DIALOG);
		return 1;
	}

	// 聊天框回弹
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_CHAT_SPRINGBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_CHAT_SPRINGBACK);
		return 1;
	}

	// 波次战HP刷新
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_BOSSRUSHHPANDSP(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_BOSSRUSHHPANDSP);
		return 1;
	}

	//体力弹框刷新
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_ENERGYTIPS(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_ENERGYTIPS);
		return 1;
	}
	// 排名界面更新
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_RANK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_RANK);
		return 1;
	}

	/// <summary>
	/// This shop getter and the buy getter further down come in pairs with the BOSSRUSH ones. Each
	/// of the four names is its own key and member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_MULPVESHOP_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_MULPVESHOP_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_BOSSRUSHSHOP_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_BOSSRUSHSHOP_CALLBACK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_BUY_MULPVESHOP_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_BUY_MULPVESHOP_CALLBACK);
		return 1;
	}

	/// <summary>
	/// Last of the four shop-related getters. Like the others, it is only reachable from Lua
	/// because Register lists it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_BUY_BOSSRUSHSHOP_CALLBACK(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_BUY_BOSSRUSHSHOP_CALLBACK);
		return 1;
	}

	// 界面上有物品如果不够则可点击购买
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_MONEYBUY(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_MONEYBUY);
		return 1;
	}

	// 主界面-按钮红点
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_MAINTERFACEREDPOINT(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_MAINTERFACEREDPOINT);
		return 1;
	}

	// 伙伴界面-培养刷新
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_PARTNER_LEVELUP(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESH_PARTNER_LEVELUP);
		return 1;
	}

	// 伙伴界面-解散刷新
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESH_PARTNER_RENAME(IntPtr lua)
	{
		// The parameter is named lua instead of L here, but it is the same state pointer every
		// other callback receives, and the value is pushed onto that state's stack.
		LuaScriptMgr.Push(lua, EventDefine.ED_REV_REFRESH_PARTNER_RENAME);
		return 1;
	}

	// 播放下一个语音
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_PLAYNEXTVOICE(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_PLAYNEXTVOICE);
		return 1;
	}

	// 隐藏消息弹板
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_HIDEVOICE(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_HIDEVOICE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_STARTAUDIO(IntPtr L)
	{
		// One value is pushed and reported. No arguments are read.
		LuaScriptMgr.Push(L, EventDefine.ED_REV_STARTAUDIO);
		return 1;
	}
	
	// 界限战界面-各世界层刷新
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHWORLDTIMES(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHWORLDTIMES);
		return 1;
	}
	
	// 聊天界面-军团红点
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_GUILDCHATPOINT(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_GUILDCHATPOINT);
		return 1;
	}

	// 主城玩家
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_MAINCITYPLAYERS(IntPtr L)
	{
		// In Register, this key is listed after the load-completion entries even though its getter
		// sits here. This has no effect, because each entry names its delegate directly.
		LuaScriptMgr.Push(L, EventDefine.ED_REV_MAINCITYPLAYERS);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_ROLESELECT_SHOW(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_ROLESELECT_SHOW);
		return 1;
	}
	
	/// <summary>
	/// Same pattern. The key in Register matches the member name, so a script reading
	/// EventDefine.ED_REV_REFRESHINVITES gets this member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHINVITES(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHINVITES);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REV_REFRESHCHAPTER(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REV_REFRESHCHAPTER);
		return 1;
	}

	#region 过场

	/// <summary>
	/// The surrounding region only groups these load-completion getters in the editor. It does not
	/// change compilation or how they are registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_LOAD_COMPLETE_SCENEMODEL(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_LOAD_COMPLETE_SCENEMODEL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_LOAD_COMPLETE_PARTNERBG(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_LOAD_COMPLETE_PARTNERBG);
		return 1;
	}

	/// <summary>
	/// The ROLE, RIDE and GOD variants are three separate members under three keys. Each needs its
	/// own getter and its own Register entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_LOAD_BG_COMPLETE_ROLE(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_LOAD_BG_COMPLETE_ROLE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_LOAD_BG_COMPLETE_RIDE(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_LOAD_BG_COMPLETE_RIDE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_LOAD_BG_COMPLETE_GOD(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_LOAD_BG_COMPLETE_GOD);
		return 1;
	}
	#endregion

	/// <summary>
	/// Registered near the end of the field list. Its position there does not affect lookup from
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_OVERCHARGE_ACTIVITY(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_OVERCHARGE_ACTIVITY);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_POPPACE(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_POPPACE);
		return 1;
	}
	/// <summary>
	/// Like every getter here, it pushes one EventDefine member and returns 1. Any new member added
	/// to EventDefine stays invisible to Lua until it gets both a getter like this and a matching
	/// entry in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ED_REFRESH_QUICKEQUIP(IntPtr L)
	{
		LuaScriptMgr.Push(L, EventDefine.ED_REFRESH_QUICKEQUIP);
		return 1;
	}
}
