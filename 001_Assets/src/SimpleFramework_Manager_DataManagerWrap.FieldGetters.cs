/*
 * Exposes members of a DataManager to Lua as C callbacks. Each callback reads one member and
 * pushes it onto the Lua stack. Instance getters expect the DataManager as the first Lua argument:
 * they fetch it with LuaScriptMgr.GetLuaObject, cast it, and on null raise a Lua error whose
 * wording depends on whether slot 1 held a table or something else. Static getters ignore the
 * stack and read the class-level value directly. Every callback returns 1 because it leaves
 * exactly one result on the stack.
 */
using System;
using LuaInterface;
using SimpleFramework;
using SimpleFramework.Manager;
using Object = UnityEngine.Object;

public partial class SimpleFramework_Manager_DataManagerWrap
{
	/// <summary>
	/// MonoPInvokeCallback marks this static method as entered from native Lua code through the
	/// LuaCSFunction delegate type. Ahead-of-time compiled Unity builds such as IL2CPP need it to
	/// produce a native entry point, so every getter in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuyJJCTicketFreeCount(IntPtr L)
	{
		// Stack slot 1 holds the value being indexed, so this getter must be invoked with the
		// DataManager as its first argument. Nothing else on the stack is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null from GetLuaObject passes through the cast and is handled below. A non-null object
		// of another type would make the cast throw InvalidCastException instead of reaching the
		// Lua error path.
		DataManager obj = (DataManager)o;

		// Only the receiver is null-checked here; the member value itself is pushed as-is, null or
		// not.
		if (obj == null)
		{
			// The raw Lua type of slot 1 picks the message. This lets a script author tell a plain
			// table that lacks this member apart from indexing nil or another non-object value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// A Lua table in slot 1 is not a wrapped DataManager, so the name is reported as a
				// member the table doesn't have.
				LuaDLL.luaL_error(L, "unknown member name BuyJJCTicketFreeCount");
			}
			else
			{
				// Every other type, nil included, gets the index-on-nil message, matching how Lua
				// itself words indexing a nil value.
				LuaDLL.luaL_error(L, "attempt to index BuyJJCTicketFreeCount on a nil value");
			}
		}

		// Push picks an overload by the static type of BuyJJCTicketFreeCount. Changing the
		// member's type on DataManager therefore changes which kind of Lua value scripts receive.
		LuaScriptMgr.Push(L, obj.BuyJJCTicketFreeCount);
		// A Lua C function returns how many values it pushed. 1 matches the single Push above; a
		// different count would make Lua take the wrong stack slots as results.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JuedouChangCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name JuedouChangCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index JuedouChangCount on a nil value");
			}
		}

		// The member is read at call time, so Lua sees the current value on each access. Scripts
		// that store the result hold a snapshot from that moment.
		LuaScriptMgr.Push(L, obj.JuedouChangCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildMulPveCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GuildMulPveCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GuildMulPveCount on a nil value");
			}
		}

		// Same guard and push sequence as the getters above. Only the member name in the messages
		// and the member read differ, so a renamed field needs all three spots changed together.
		LuaScriptMgr.Push(L, obj.GuildMulPveCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChangeNameCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChangeNameCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChangeNameCount on a nil value");
			}
		}

		// The error strings name ChangeNameCount literally. They are not derived from the member,
		// so they must be kept in step by hand if the member is renamed.
		LuaScriptMgr.Push(L, obj.ChangeNameCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAddicted(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsAddicted");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsAddicted on a nil value");
			}
		}

		// IsAddicted and IsAddictedValue below are separate members with separate getters. Each
		// pushes only its own member, and reading both from Lua takes two calls.
		LuaScriptMgr.Push(L, obj.IsAddicted);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAddictedValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsAddictedValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsAddictedValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsAddictedValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddictedTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AddictedTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AddictedTime on a nil value");
			}
		}

		// AddictedTime is pushed through the same value Push path as the counters. Its Lua
		// representation follows whatever overload matches its declared type.
		LuaScriptMgr.Push(L, obj.AddictedTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNewCopyOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNewCopyOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNewCopyOpen on a nil value");
			}
		}

		// The check on slot 1 happens before the member read, so a nil receiver never reaches
		// obj.IsNewCopyOpen through the normal path.
		LuaScriptMgr.Push(L, obj.IsNewCopyOpen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTimeDiff(IntPtr L)
	{
		// mTimeDiff is static, so no receiver is read and no null check exists. This getter
		// returns the same class-wide value whatever Lua passes in slot 1, including nil.
		LuaScriptMgr.Push(L, DataManager.mTimeDiff);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrTeamIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrTeamIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrTeamIndex on a nil value");
			}
		}

		// CurrTeamIndex is read from the instance, unlike the static members in this file. Scripts
		// must index a live DataManager to get it.
		LuaScriptMgr.Push(L, obj.CurrTeamIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveRole(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveRole");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveRole on a nil value");
			}
		}

		// haveRole goes through PushArray rather than Push. It is the only member in this file
		// pushed that way.
		LuaScriptMgr.PushArray(L, obj.haveRole);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic_Shops(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_Shops");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_Shops on a nil value");
			}
		}

		// dic_Shops goes through PushObject rather than a typed Push overload. The same goes for
		// dic_Plugins, dic_teampassiveinfo, dic_runbusiness, list_notifyChestInfo, list_ownRunics,
		// ActivityTypeList and the three callback members.
		LuaScriptMgr.PushObject(L, obj.dic_Shops);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_consumeMaterial(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name consumeMaterial");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index consumeMaterial on a nil value");
			}
		}

		// consumeMaterial uses the value Push path, so its Lua type is chosen by overload
		// resolution on its declared C# type.
		LuaScriptMgr.Push(L, obj.consumeMaterial);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_upDateLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upDateLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upDateLevel on a nil value");
			}
		}

		// upDateLevel and upDateQuality use Push, while the neighbouring qualityCallback,
		// levelCallback and StarCallback use PushObject. Moving a member between these groups
		// means switching the call here as well.
		LuaScriptMgr.Push(L, obj.upDateLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_upDateQuality(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upDateQuality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upDateQuality on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.upDateQuality);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_qualityCallback(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qualityCallback");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qualityCallback on a nil value");
			}
		}

		// A null qualityCallback is still handed to PushObject. Only a null DataManager in slot 1
		// triggers the error branch above.
		LuaScriptMgr.PushObject(L, obj.qualityCallback);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipoldUid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipoldUid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipoldUid on a nil value");
			}
		}

		// equipoldUid is pushed with the plain Push overload like the other scalar members, once
		// the receiver has passed the null check.
		LuaScriptMgr.Push(L, obj.equipoldUid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelCallback(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelCallback");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelCallback on a nil value");
			}
		}

		// levelCallback is exposed only for reading here. This getter pushes the current member
		// and changes nothing on DataManager.
		LuaScriptMgr.PushObject(L, obj.levelCallback);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StarCallback(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StarCallback");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StarCallback on a nil value");
			}
		}

		// StarCallback follows the same PushObject path as qualityCallback and levelCallback. A
		// null member reaches Lua without an error.
		LuaScriptMgr.PushObject(L, obj.StarCallback);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_washenergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name washenergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index washenergy on a nil value");
			}
		}

		// washenergy, washgold, washmoney and washequipuid each have their own getter. Reading all
		// four from Lua takes four separate calls, each fetching and checking the receiver again.
		LuaScriptMgr.Push(L, obj.washenergy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_washgold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name washgold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index washgold on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.washgold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_washmoney(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name washmoney");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index washmoney on a nil value");
			}
		}

		// Like the other instance getters, this one raises its Lua error before touching washmoney
		// when slot 1 does not resolve to an object.
		LuaScriptMgr.Push(L, obj.washmoney);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_washequipuid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name washequipuid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index washequipuid on a nil value");
			}
		}

		// washequipuid is pushed by value through Push, matching equipoldUid above rather than the
		// PushObject members.
		LuaScriptMgr.Push(L, obj.washequipuid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic_Plugins(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_Plugins");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_Plugins on a nil value");
			}
		}

		// dic_Plugins is pushed with PushObject, the path this file uses for every dic_ and list_
		// member.
		LuaScriptMgr.PushObject(L, obj.dic_Plugins);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic_teampassiveinfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_teampassiveinfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_teampassiveinfo on a nil value");
			}
		}

		// dic_teampassiveinfo is read from the same instance as the other dic_ members. All of
		// them depend on a non-null DataManager in slot 1.
		LuaScriptMgr.PushObject(L, obj.dic_teampassiveinfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic_runbusiness(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_runbusiness");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_runbusiness on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.dic_runbusiness);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_list_notifyChestInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name list_notifyChestInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index list_notifyChestInfo on a nil value");
			}
		}

		// list_notifyChestInfo uses PushObject. Its null state is not checked here, so a null list
		// reaches Lua unchanged.
		LuaScriptMgr.PushObject(L, obj.list_notifyChestInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_list_ownRunics(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name list_ownRunics");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index list_ownRunics on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.list_ownRunics);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActivityTypeList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActivityTypeList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActivityTypeList on a nil value");
			}
		}

		// ActivityTypeList shares the PushObject path with the list_ members despite its different
		// naming.
		LuaScriptMgr.PushObject(L, obj.ActivityTypeList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipUpSelected(IntPtr L)
	{
		// equipUpSelected is static: the stack is not read, so no "unknown member" or nil error
		// can come from this getter.
		LuaScriptMgr.Push(L, DataManager.equipUpSelected);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentGuideId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentGuideId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrentGuideId on a nil value");
			}
		}

		// CurrentGuideId is per instance; a script indexing nil for it gets the index-on-nil
		// message rather than a default value.
		LuaScriptMgr.Push(L, obj.CurrentGuideId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLoginFirst(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isLoginFirst");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isLoginFirst on a nil value");
			}
		}

		// isLoginFirst is pushed with whatever value DataManager holds at the moment of the call;
		// this getter neither resets nor sets it.
		LuaScriptMgr.Push(L, obj.isLoginFirst);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SelectedCaptainID(IntPtr L)
	{
		// SelectedCaptainID is static, like mTimeDiff and equipUpSelected. It is the last of the
		// getters that skip the receiver and its null check.
		LuaScriptMgr.Push(L, DataManager.SelectedCaptainID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ifUpRoleLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ifUpRoleLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ifUpRoleLevel on a nil value");
			}
		}

		// ifUpRoleLevel follows the standard instance pattern: fetch slot 1, cast, guard against
		// null, push one value.
		LuaScriptMgr.Push(L, obj.ifUpRoleLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ClickNpcByUI(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ClickNpcByUI");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ClickNpcByUI on a nil value");
			}
		}

		// ClickNpcByUI is read without side effects; this getter only reports the member's current
		// value to Lua.
		LuaScriptMgr.Push(L, obj.ClickNpcByUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_timeToCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_timeToCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_timeToCoin on a nil value");
			}
		}

		// m_timeToCoin is pushed through Push, so its Lua number or other kind is fixed by the
		// member's declared type on DataManager.
		LuaScriptMgr.Push(L, obj.m_timeToCoin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_bossRushIsGet(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_bossRushIsGet");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_bossRushIsGet on a nil value");
			}
		}

		// m_bossRushIsGet is the final instance getter and follows the same rule as all the
		// others. Slot 1 must hold the DataManager, and the single pushed value is the callback's
		// only result.
		LuaScriptMgr.Push(L, obj.m_bossRushIsGet);
		return 1;
	}
}
