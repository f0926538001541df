/*
 * Exposes DataManager's lookups and its team, mail, red-point, currency and dungeon operations to
 * Lua scripts. Every wrapper is a static callback that receives the Lua state, reads its arguments
 * from the stack by index, converts each Lua number to the C# integer or float type the target
 * parameter needs, calls DataManager, pushes any result and returns how many values it pushed.
 * Wrappers for instance methods expect the DataManager object at stack index 1 and read their own
 * arguments from index 2, as Lua's colon call syntax supplies self first; wrappers for static
 * methods read from index 1. GetRoleAttrConfig, GetDropItemIcon and LuaToCSMessage read the stack
 * size themselves to pick an overload or gather a variable list, while every other wrapper passes
 * its expected count to CheckArgsCount before reading.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class SimpleFramework_Manager_DataManagerWrap
{
	/// <summary>
	/// The attribute lets the native Lua runtime call this static method through a delegate when
	/// the code is compiled ahead of time; every wrapper below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleAttrConfig(IntPtr L)
	{
		// The overload is chosen from the stack size and the type of the single argument, because
		// both C# overloads are reached from Lua under one name.
		int count = LuaDLL.lua_gettop(L);

		// A number at index 1 selects the static overload that takes an id; this test runs first,
		// so a numeric argument is never treated as a manager instance.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Int32)))
		{
			// lua_tonumber yields a double and the cast truncates toward zero, so 12.9 becomes 12.
			Int32 arg0 = (Int32)LuaDLL.lua_tonumber(L, 1);
			RoleAttrConfig obj = SimpleFramework.Manager.DataManager.GetRoleAttrConfig(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(SimpleFramework.Manager.DataManager)))
		{
			// A lone DataManager argument means the call was made on an instance, so the
			// parameterless instance overload runs on it.
			SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
			RoleAttrConfig o = obj.GetRoleAttrConfig();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Any other shape, such as two arguments or a string at index 1, raises a Lua error
			// that names the method.
			LuaDLL.luaL_error (L, "invalid arguments to method: SimpleFramework.Manager.DataManager.GetRoleAttrConfig");
		}

		// This return gives the method a value-returning path after the error call and would
		// report no results to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAddItemsList(IntPtr L)
	{
		// The expected count includes the DataManager itself at index 1, so a wrapper whose target
		// takes no parameters still expects one value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		AddItems[] o = obj.GetAddItemsList();
		// The whole array is pushed as one stack value, so the wrapper returns 1.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int updateGodHead(IntPtr L)
	{
		// Three values are expected: the manager, a list of GodheadInfo objects and an int.
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// Index 2 is fetched with the list's C# type and cast to it, so the Lua caller must pass a
		// List<GodheadInfo> object.
		System.Collections.Generic.List<GodheadInfo> arg0 = (System.Collections.Generic.List<GodheadInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<GodheadInfo>));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.updateGodHead(arg0,arg1);
		// updateGodHead is void and nothing was pushed, so zero results are reported.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEmailInfoByPage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// The page number is truncated from the Lua double, so 2.5 selects page 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		MailInfo[] o = obj.GetEmailInfoByPage(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PartnerTeamInfo o = obj.GetTeamInfo(arg0);
		// The returned PartnerTeamInfo is pushed as a single object value.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamMember(IntPtr L)
	{
		// GetTeamMember is static, so both ints come from indices 1 and 2 and no manager is on the
		// stack.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		PartnerNumberInfo o = SimpleFramework.Manager.DataManager.GetTeamMember(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTeamInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The team object is fetched with its C# type from index 3 and handed to AddTeamInfo
		// together with the int read from index 2.
		PartnerTeamInfo arg1 = (PartnerTeamInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(PartnerTeamInfo));
		obj.AddTeamInfo(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamDic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		System.Collections.Generic.Dictionary<int,PartnerTeamInfo> o = obj.GetTeamDic();
		// The dictionary goes through PushObject rather than PushArray and counts as one returned
		// value.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int changeTeamRole(IntPtr L)
	{
		// Four values are expected: the manager, two ints and a uint read from index 4.
		LuaScriptMgr.CheckArgsCount(L, 4);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		uint arg2 = (uint)LuaScriptMgr.GetNumber(L, 4);
		obj.changeTeamRole(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMacAddress(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		string o = obj.GetMacAddress();
		// The string result is pushed with Push and is the one returned value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipInfoByItemID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// The item id is read as a uint, so a fractional Lua value is truncated.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		EquipInfo o = obj.GetEquipInfoByItemID(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemInfoByItemID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// This lookup is static and reads its int id from index 1 rather than index 2.
		ItemInfo o = SimpleFramework.Manager.DataManager.GetItemInfoByItemID(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGiftList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// The gift list is looked up by a uint read from index 2 and returned as one array value.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		GiftInfo[] o = obj.GetGiftList(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipInfoByUid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// Unlike GetEquipInfoByItemID, this lookup takes an int read from index 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipInfo o = obj.GetEquipInfoByUid(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatCoroutine(IntPtr L)
	{
		// Seven values are expected: the manager, a float, an int, three strings and a final int,
		// read in that order from indices 2 to 7.
		LuaScriptMgr.CheckArgsCount(L, 7);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// The cast narrows the Lua double to float, so digits beyond float precision are dropped.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		string arg3 = LuaScriptMgr.GetLuaString(L, 5);
		string arg4 = LuaScriptMgr.GetLuaString(L, 6);
		int arg5 = (int)LuaScriptMgr.GetNumber(L, 7);
		obj.CreatCoroutine(arg0,arg1,arg2,arg3,arg4,arg5);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopTheCoroutine(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// StopTheCoroutine receives only the string read from index 2 and returns nothing to Lua.
		obj.StopTheCoroutine(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GuideConditionCheck(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		// GuideConditionCheck receives the int and the string in stack order, and its bool result
		// is pushed back as the single return value.
		bool o = obj.GuideConditionCheck(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMailRedPoint(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		bool o = obj.GetMailRedPoint();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActiveRedPoint(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// SetActiveRedPoint returns a bool here, and the wrapper passes that value back to Lua.
		bool o = obj.SetActiveRedPoint();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshActiveRedPoint(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// RefreshActiveRedPoint returns nothing, so no values are pushed.
		obj.RefreshActiveRedPoint();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRedPointRunBussiness(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// The second argument is fetched as a Unity GameObject and cast to that type before being
		// handed to the manager.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.SetRedPointRunBussiness(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRedPointRunBussiness(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		bool o = obj.GetRedPointRunBussiness();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRedPointQuest(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		// Same stack layout as SetRedPointRunBussiness: the manager at index 1, a GameObject at
		// index 2, and no result.
		obj.SetRedPointQuest(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRedPointShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.SetRedPointShop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetShopRedPointState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// SetShopRedPointState and SetRedPointShopState are separate manager methods; each wrapper
		// calls only its own and pushes nothing.
		obj.SetShopRedPointState();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRedPointShopState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		obj.SetRedPointShopState();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRedPointBtnShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.SetRedPointBtnShop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRedPointSign(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.SetRedPointSign(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNameFromLangTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// This static lookup takes a string at index 1 and pushes the string it returns.
		string o = SimpleFramework.Manager.DataManager.GetNameFromLangTable(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipIDByUID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
		// A ulong is read at index 1 and the uint result is pushed back as a Lua number.
		uint o = SimpleFramework.Manager.DataManager.GetEquipIDByUID(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Both ints are passed to the static GetRoleData in stack order, index 1 first.
		RoleData o = SimpleFramework.Manager.DataManager.GetRoleData(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDungeonInformation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// The result type is SimpleFramework.Manager.DungeonInformation and is pushed as one
		// object value.
		SimpleFramework.Manager.DungeonInformation o = SimpleFramework.Manager.DataManager.GetDungeonInformation(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMoney(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// AddMoney is static and void: two ints from indices 1 and 2, nothing returned to Lua.
		SimpleFramework.Manager.DataManager.AddMoney(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMoneyCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// The int read from index 1 selects which money count is returned.
		int o = SimpleFramework.Manager.DataManager.GetMoneyCount(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMoneyCountMax(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int o = SimpleFramework.Manager.DataManager.GetMoneyCountMax(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRecoverEnergyTime(IntPtr L)
	{
		// The expected count is 0, so this static method reads nothing from the stack.
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = SimpleFramework.Manager.DataManager.GetRecoverEnergyTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasEnoughMoney(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Both ints go to HasEnoughMoney in stack order, and its bool is the single returned
		// value.
		bool o = SimpleFramework.Manager.DataManager.HasEnoughMoney(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaToCSMessage(IntPtr L)
	{
		// The stack size decides how many trailing values are collected after the message id.
		int count = LuaDLL.lua_gettop(L);
		// No count check precedes this read, so index 1 must hold the message id as a number.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// The values from index 2 onward, count - 1 of them, are gathered into an object array;
		// for a call with (5, "a", 7), count is 3, arg0 is 5 and the array holds the two values
		// from indices 2 and 3.
		object[] objs1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		SimpleFramework.Manager.DataManager.LuaToCSMessage(arg0,objs1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The item data is looked up by a string key from index 1.
		SimpleFramework.Manager.ItemData o = SimpleFramework.Manager.DataManager.GetItemData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMoneyData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Money data uses the same string-keyed pattern as GetItemData.
		SimpleFramework.Manager.MoneyData o = SimpleFramework.Manager.DataManager.GetMoneyData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetModelIDByRoleID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// The int role id from index 1 maps to an int model id, which is pushed back.
		int o = SimpleFramework.Manager.DataManager.GetModelIDByRoleID(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendCreatePlayerReq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		// SendCreatePlayerReq is an instance method that takes a uint from index 2 and returns
		// nothing to Lua.
		obj.SendCreatePlayerReq(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamMemberEquipDatas(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		SimpleFramework.Manager.EquipData[] o = SimpleFramework.Manager.DataManager.GetTeamMemberEquipDatas(arg0,arg1);
		// The two ints select a team member, and that member's EquipData array is pushed as one
		// value.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFubenInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// GetFubenInfo takes a uint at index 1 and an int at index 2, in that order.
		FuBenInfo o = SimpleFramework.Manager.DataManager.GetFubenInfo(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDailyDungInfos(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The static method returns DailyDungeonDataCell entries from another namespace, pushed
		// together as one array value.
		Assets.Scripts.Manager.databranch.DailyDungeonDataCell[] o = SimpleFramework.Manager.DataManager.GetDailyDungInfos();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDropItemIcon(IntPtr L)
	{
		// Only the stack size picks the overload here; argument types are not checked.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// One value selects the overload that takes a string.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string o = SimpleFramework.Manager.DataManager.GetDropItemIcon(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			// Two values select the overload that takes two ints, read from indices 1 and 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = SimpleFramework.Manager.DataManager.GetDropItemIcon(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Zero, three or more arguments raise a Lua error that names the method.
			LuaDLL.luaL_error (L, "invalid arguments to method: SimpleFramework.Manager.DataManager.GetDropItemIcon");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDropItemInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		DropItem o = SimpleFramework.Manager.DataManager.GetDropItemInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStarCondition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Index 1 is read as an array of numbers converted to int, and the whole array is passed
		// to GetStarCondition.
		int[] arg0 = LuaScriptMgr.GetArrayNumber<int>(L, 1);
		string o = SimpleFramework.Manager.DataManager.GetStarCondition(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsBuffAvailable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
		// The four ints from indices 1 to 4 are passed in stack order.
		bool o = SimpleFramework.Manager.DataManager.IsBuffAvailable(arg0,arg1,arg2,arg3);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPrevEquipID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// The int equip id from index 1 maps to another int id, which is pushed back.
		int o = SimpleFramework.Manager.DataManager.GetPrevEquipID(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNextEquipID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// Mirrors GetPrevEquipID with the same int-in, int-out stack layout.
		int o = SimpleFramework.Manager.DataManager.GetNextEquipID(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTalentSkills(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// The talent list comes back as a GiftTreeConfig array and is pushed as one value.
		GiftTreeConfig[] o = SimpleFramework.Manager.DataManager.GetTalentSkills(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsHeroHave(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// The int from index 1 is checked by the static IsHeroHave, and the bool result is pushed.
		bool o = SimpleFramework.Manager.DataManager.IsHeroHave(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMainArrow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// SetMainArrow takes a GameObject from index 2, and the wrapper pushes nothing back.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.SetMainArrow(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IfActive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The string from index 1 is passed to the static IfActive, and its bool result is pushed.
		bool o = SimpleFramework.Manager.DataManager.IfActive(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleSex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// GetRoleSex is static and parameterless; its int result is the only value pushed.
		int o = SimpleFramework.Manager.DataManager.GetRoleSex();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
