/// <summary>
/// Exposes the C# Data_EquipFrameManager to Lua scripts. Register builds a table of method and
/// field entries and hands it to LuaScriptMgr.RegisterLib under the class's full name, so a Lua
/// call on the class or an instance runs one of the static callbacks here. Every callback follows
/// the Lua C-function convention: it reads arguments from the stack of L, with the manager instance
/// at slot 1, forwards them to the manager, pushes any result and returns how many values it
/// pushed. Methods check the exact argument count first, while field accessors look the object up
/// and raise a Lua error naming the member when it is missing. No state is kept beyond the cached
/// Type.
/// </summary>
public class Assets_Scripts_Manager_databranch_Data_EquipFrameManagerWrap
{
	/// <summary>
	/// Pushed unchanged by GetClassType, so Lua code can get the System.Type of the wrapped class
	/// without a lookup of its own.
	/// </summary>
	static System.Type classType = typeof(Assets.Scripts.Manager.databranch.Data_EquipFrameManager);

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateAssets_Scripts_Manager_databranch_Data_EquipFrameManager(System.IntPtr L)
	{
		// Number of values Lua passed on the stack. The constructor is registered as New and takes
		// no arguments, so only a count of zero builds an object.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = new Assets.Scripts.Manager.databranch.Data_EquipFrameManager();
			// PushObject hands the new instance to Lua as a wrapped C# object; returning 1 tells
			// Lua that exactly one result is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument at all, e.g. New(5), ends here. luaL_error raises a Lua error and does
			// not return, so the return 0 below is there only to satisfy the C# compiler.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Manager.databranch.Data_EquipFrameManager.New");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Ignores any arguments on the stack and pushes the cached Type as the one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UpMessageCount(System.IntPtr L)
	{
		// Slot 1 holds the value being indexed. A null result passes the cast as null, while a
		// non-null object of another type makes the cast throw InvalidCastException before the
		// null check is reached.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)o;

		// A missing object is reported as a Lua error naming the member instead of a C#
		// NullReferenceException; the text depends on what slot 1 really holds.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// A Lua table at slot 1 with no manager behind it is reported as an unknown member;
			// any other value, such as nil, is reported as indexing a nil value.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name UpMessageCount");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index UpMessageCount on a nil value");
			}
		}

		// Reached only with a non-null obj, because luaL_error above does not return; the current
		// value is pushed as the single result.
		LuaScriptMgr.Push(L, obj.UpMessageCount);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_cantUpTip(System.IntPtr L)
	{
		// Same lookup and error handling as get_UpMessageCount; only the member name inside the
		// two error messages differs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name cantUpTip");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index cantUpTip on a nil value");
			}
		}

		// Pushes the stored tip as it is, one result, with no conversion on the C# side.
		LuaScriptMgr.Push(L, obj.cantUpTip);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_isInMelt(System.IntPtr L)
	{
		// Register pairs this getter with a null setter, so Lua can read m_isInMelt through this
		// wrapper but has no entry here to assign it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_isInMelt");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_isInMelt on a nil value");
			}
		}

		// The flag is pushed as a Lua boolean, so Lua tests it directly for truth.
		LuaScriptMgr.Push(L, obj.m_isInMelt);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_needUpdate(System.IntPtr L)
	{
		// Also read-only from Lua: its LuaField entry has no setter, so an assignment from a
		// script is not routed to the manager.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name needUpdate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index needUpdate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.needUpdate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UpMessageCount(System.IntPtr L)
	{
		// Looks the target up exactly like the getters, so assigning on nil or on a plain table
		// raises the same member-named error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name UpMessageCount");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index UpMessageCount on a nil value");
			}
		}

		// The new value is read from slot 3, after the object and the field key of a Lua
		// assignment. The double is truncated toward zero, so 2.9 stores 2 and -1.5 stores -1.
		// Returns 0 because an assignment yields nothing.
		obj.UpMessageCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_cantUpTip(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name cantUpTip");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index cantUpTip on a nil value");
			}
		}

		// Like set_UpMessageCount, the value comes from slot 3; GetString turns it into a C#
		// string before it replaces the tip.
		obj.cantUpTip = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MakeBagStoneInfo(System.IntPtr L)
	{
		// The count includes the instance, so a colon call m:MakeBagStoneInfo(gem) passes 2, while
		// a dot call m.MakeBagStoneInfo(gem) passes only 1 and fails the check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The full type name given here is the same string Register passes to RegisterLib; keep
		// the two in step if the class is renamed or moved.
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		GemInfo arg0 = (GemInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(GemInfo));
		Assets.Scripts.Manager.databranch.BagStoneInfo o = obj.MakeBagStoneInfo(arg0);
		// The returned BagStoneInfo goes back as a wrapped object, which UpdateStoneGridList and
		// UpdateTemplateBagStoneListAndGridStoneList accept as their argument.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetMeltState(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// GetBoolean reads slot 2 as a Lua boolean; the call pushes nothing, so Lua gets no return
		// value from it.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetMeltState(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearMeltShowList(System.IntPtr L)
	{
		// Only the instance is expected; one extra argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		obj.ClearMeltShowList();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMeltShowItems(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		AddItems[] o = obj.GetMeltShowItems();
		// PushArray puts the whole AddItems array on the stack as one value, so the callback
		// returns 1 and does not spread the elements over several results.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetItemsToShowList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Slot 2 is read as one AddItems object and passed on unchanged; this is the element type
		// that GetMeltShowItems hands back in its array.
		AddItems arg0 = (AddItems)LuaScriptMgr.GetNetObject(L, 2, typeof(AddItems));
		obj.SetItemsToShowList(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// Takes only the instance and returns nothing, so Lua learns its effect only through the
		// manager's other members.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		obj.Init();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTemplateStoneList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Any value the manager call might produce is not pushed; with a return of 0, Lua receives
		// nothing from this call.
		obj.GetTemplateStoneList();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateStoneList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Both numbers are truncated to int in argument order, e.g. m:UpdateStoneList(7.0, 2.5)
		// forwards 7 and 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.UpdateStoneList(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearStoneGridList(System.IntPtr L)
	{
		// Instance-only call with no result pushed back to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		obj.ClearStoneGridList();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateStoneGridList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Accepts a BagStoneInfo, the type MakeBagStoneInfo returns, so a value from that call can
		// be passed straight back.
		Assets.Scripts.Manager.databranch.BagStoneInfo arg0 = (Assets.Scripts.Manager.databranch.BagStoneInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(Assets.Scripts.Manager.databranch.BagStoneInfo));
		obj.UpdateStoneGridList(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBagStoneList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// The BagStoneInfo array is pushed as a single Lua value.
		Assets.Scripts.Manager.databranch.BagStoneInfo[] o = obj.GetBagStoneList();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetStoneGridTemplateData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Same shape as GetBagStoneList: a BagStoneInfo array pushed as one value, with only the
		// instance as argument.
		Assets.Scripts.Manager.databranch.BagStoneInfo[] o = obj.GetStoneGridTemplateData();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBagStoneCount(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// The Lua number is truncated to int before the lookup, e.g. 4.8 becomes 4; the int count
		// is pushed back as one number.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetBagStoneCount(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateTemplateBagStoneListAndGridStoneList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Takes a single BagStoneInfo and returns nothing; Lua reads any changed lists afterwards
		// through GetBagStoneList or GetStoneGridTemplateData.
		Assets.Scripts.Manager.databranch.BagStoneInfo arg0 = (Assets.Scripts.Manager.databranch.BagStoneInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(Assets.Scripts.Manager.databranch.BagStoneInfo));
		obj.UpdateTemplateBagStoneListAndGridStoneList(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int JudgeGridIsOwnTheType(System.IntPtr L)
	{
		// Four slots: the instance, an EquipGridInfo, then two numbers truncated to int in order.
		// The result is an int, not a boolean, and since 0 is truthy in Lua, scripts must compare
		// it rather than test it for truth.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		EquipGridInfo arg0 = (EquipGridInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipGridInfo));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int o = obj.JudgeGridIsOwnTheType(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetStoneGridIndex(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		EquipGridInfo arg0 = (EquipGridInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipGridInfo));
		// Pushes an int index as a Lua number; as with any number in Lua, a result of 0 still
		// counts as true in a condition.
		int o = obj.GetStoneGridIndex(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int JudegeIfCanInLayStone(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Takes an EquipGridComposeInfo, the element type of the array GetEquipGridInfo returns,
		// and pushes the C# bool as a Lua boolean.
		Assets.Scripts.Manager.databranch.EquipGridComposeInfo arg0 = (Assets.Scripts.Manager.databranch.EquipGridComposeInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(Assets.Scripts.Manager.databranch.EquipGridComposeInfo));
		bool o = obj.JudegeIfCanInLayStone(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetGridStonesData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		EquipGridInfo arg0 = (EquipGridInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipGridInfo));
		// Returns a GemInfo array as one value; its elements are the type that MakeBagStoneInfo
		// and IsGemComposeRed accept.
		GemInfo[] o = obj.GetGridStonesData(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBagStoneInfoByIndex(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Although given a single truncated int index, this returns a whole BagStoneInfo array,
		// pushed as one value.
		Assets.Scripts.Manager.databranch.BagStoneInfo[] o = obj.GetBagStoneInfoByIndex(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetGemLevelByIndex(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The int array comes back to Lua as one array value, not as separate numbers on the
		// stack.
		int[] o = obj.GetGemLevelByIndex(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsEquipGemRed(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Instance-only query; the C# bool reaches Lua as a boolean.
		bool o = obj.IsEquipGemRed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsEquipGridGemActiveRed(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Slot 2 must be an EquipGridInfo; the boolean answer is the only result.
		EquipGridInfo arg0 = (EquipGridInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipGridInfo));
		bool o = obj.IsEquipGridGemActiveRed(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsEquipGridGemComposeRed(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Same argument shape as IsEquipGridGemActiveRed: instance plus one EquipGridInfo, one
		// boolean back.
		EquipGridInfo arg0 = (EquipGridInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipGridInfo));
		bool o = obj.IsEquipGridGemComposeRed(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsGemActiveRed(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// The number at slot 2 is truncated to int before the query; one boolean is pushed.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.IsGemActiveRed(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsGemComposeRed(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Three slots: instance, a GemInfo object, then a number truncated to int, in that order.
		GemInfo arg0 = (GemInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(GemInfo));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.IsGemComposeRed(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetWashSkillData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Maps one EquipInfo to a MagicAttrInfo array, pushed as a single value.
		EquipInfo arg0 = (EquipInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipInfo));
		MagicAttrInfo[] o = obj.GetWashSkillData(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquipGridLevelUpConfig(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Both numbers are truncated to int in order; the EquipGridLevelUp result is pushed with
		// PushObject as a wrapped object.
		EquipGridLevelUp o = obj.GetEquipGridLevelUpConfig(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLimitLevel(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Two truncated ints in, one int out, e.g. m:GetLimitLevel(3, 2.9) forwards 3 and 2.
		int o = obj.GetLimitLevel(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquipGridStageUpConfig(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Mirrors GetEquipGridLevelUpConfig, returning an EquipGridStageUp wrapped with
		// PushObject.
		EquipGridStageUp o = obj.GetEquipGridStageUpConfig(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquipGridInfo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Returns the EquipGridComposeInfo array whose elements JudegeIfCanInLayStone takes as its
		// argument.
		Assets.Scripts.Manager.databranch.EquipGridComposeInfo[] o = obj.GetEquipGridInfo();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitEquipForgeInfo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Instance-only call with nothing pushed back.
		obj.InitEquipForgeInfo();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetForgeInfoByEquipType(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The equip type number is truncated to int; the ForgeList array returned holds the type
		// GetForgeItemRed accepts.
		ForgeList[] o = obj.GetForgeInfoByEquipType(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquipForgeCount(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Pushes the int count as one Lua number.
		int o = obj.GetEquipForgeCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetForgeTagRed(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Instance-only boolean query.
		bool o = obj.GetForgeTagRed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetForgeItemRed(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Takes one ForgeList object, such as an element of the array from
		// GetForgeInfoByEquipType.
		ForgeList arg0 = (ForgeList)LuaScriptMgr.GetNetObject(L, 2, typeof(ForgeList));
		bool o = obj.GetForgeItemRed(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsMaterialFull(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Slot 2 is read as an array of strings, unlike IsMoneyFull, which takes one string.
		string[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		bool o = obj.IsMaterialFull(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsMoneyFull(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// GetLuaString reads slot 2 as a single string; one boolean is pushed back.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.IsMoneyFull(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateForgeScene(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Slot 2 is read as a UnityEngine.GameObject through GetUnityObject and slot 3 as a
		// string, in that order; the AvatarRenderTextureScript result is pushed with Push rather
		// than PushObject.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		AvatarRenderTextureScript o = obj.CreateForgeScene(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpgradeAllEquip(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// The Lua boolean at slot 2 is forwarded and the manager's boolean answer is the one
		// result.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		bool o = obj.UpgradeAllEquip(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendEquipGridUpReq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// All three numbers are cast to uint in order, dropping any fraction, e.g. 12.7 becomes
		// 12; nothing is returned to Lua.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		uint arg2 = (uint)LuaScriptMgr.GetNumber(L, 4);
		obj.SendEquipGridUpReq(arg0, arg1, arg2);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LogColor(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// One string at slot 2, no result.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.LogColor(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Tip(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Same shape as LogColor: one string at slot 2, nothing pushed.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.Tip(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetBagEquipToList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Takes a boolean; _SetBagEquipToList is a separately registered name taking an int array.
		// These callbacks are reached by registered name, not by argument type, so Lua must call
		// the matching name.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		Assets.Scripts.Manager.databranch.BagEquipInfo[] o = obj.SetBagEquipToList(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _SetBagEquipToList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// GetArrayNumber<int> converts the Lua array at slot 2 into an int array; the BagEquipInfo
		// array result is pushed as one value.
		int[] arg0 = LuaScriptMgr.GetArrayNumber<int>(L, 2);
		Assets.Scripts.Manager.databranch.BagEquipInfo[] o = obj._SetBagEquipToList(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearBagEquipList(System.IntPtr L)
	{
		// Instance-only call with no result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		obj.ClearBagEquipList();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearMeltEquipIcon(System.IntPtr L)
	{
		// Instance-only call with no result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		obj.ClearMeltEquipIcon();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddMeltEquipIconList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Takes one BagEquipInfo, the element type returned by SetBagEquipToList and
		// GetMeltEquipIconList.
		Assets.Scripts.Manager.databranch.BagEquipInfo arg0 = (Assets.Scripts.Manager.databranch.BagEquipInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(Assets.Scripts.Manager.databranch.BagEquipInfo));
		obj.AddMeltEquipIconList(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMeltEquipIconList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Pushes the BagEquipInfo array as one value.
		Assets.Scripts.Manager.databranch.BagEquipInfo[] o = obj.GetMeltEquipIconList();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddBagEquipList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Takes one BagEquipInfo and pushes nothing.
		Assets.Scripts.Manager.databranch.BagEquipInfo arg0 = (Assets.Scripts.Manager.databranch.BagEquipInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(Assets.Scripts.Manager.databranch.BagEquipInfo));
		obj.AddBagEquipList(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveBagEquipList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// The number at slot 2 is truncated to int before being forwarded, e.g. 1.9 passes 1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveBagEquipList(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveMeltEquipGridIcon(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Same argument handling as RemoveBagEquipList: one truncated int and no result.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveMeltEquipGridIcon(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateBagEquipListAndMeltEquip(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		Assets.Scripts.Manager.databranch.BagEquipInfo arg0 = (Assets.Scripts.Manager.databranch.BagEquipInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(Assets.Scripts.Manager.databranch.BagEquipInfo));
		// This registered name pushes the manager's int result; _UpdateBagEquipListAndMeltEquip
		// takes the same argument but returns nothing to Lua.
		int o = obj.UpdateBagEquipListAndMeltEquip(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _UpdateBagEquipListAndMeltEquip(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		Assets.Scripts.Manager.databranch.BagEquipInfo arg0 = (Assets.Scripts.Manager.databranch.BagEquipInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(Assets.Scripts.Manager.databranch.BagEquipInfo));
		// Same BagEquipInfo argument as UpdateBagEquipListAndMeltEquip, with nothing pushed back.
		obj._UpdateBagEquipListAndMeltEquip(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsHaveOrangleQuality(System.IntPtr L)
	{
		// Unlike the other methods, overloads are chosen here by stack size: 1 (the instance only)
		// calls the parameterless form and 2 calls the int array form, e.g.
		// m:IsHaveOrangleQuality({1, 2}) has a count of 2.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
			bool o = obj.IsHaveOrangleQuality();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
			// The second slot is converted to an int array; the type of its contents is not
			// checked here beyond that conversion.
			int[] arg0 = LuaScriptMgr.GetArrayNumber<int>(L, 2);
			bool o = obj.IsHaveOrangleQuality(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Any other count, including 0 from a dot call without the instance or 3 from an extra
			// argument, raises this Lua error, which does not return.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Manager.databranch.Data_EquipFrameManager.IsHaveOrangleQuality");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetFastMeltData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Lua array converted to int[]; one int result is pushed.
		int[] arg0 = LuaScriptMgr.GetArrayNumber<int>(L, 2);
		int o = obj.GetFastMeltData(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquipInfoByQuality(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Same int array argument as GetFastMeltData, but returns a BagEquipInfo array as one
		// value.
		int[] arg0 = LuaScriptMgr.GetArrayNumber<int>(L, 2);
		Assets.Scripts.Manager.databranch.BagEquipInfo[] o = obj.GetEquipInfoByQuality(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRoleAttrRate(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// The number is truncated to int; the RoleAttrRate result is pushed with PushObject.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		RoleAttrRate o = obj.GetRoleAttrRate(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAllGridStoneFight(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Instance-only query pushing one int.
		int o = obj.GetAllGridStoneFight();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MeltIconMove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Slots 2 and 3 are both read as UnityEngine.GameObject through GetUnityObject, in that
		// order; nothing is returned.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		obj.MeltIconMove(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitRedPoint(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Instance-only call with no result.
		obj.InitRedPoint();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetemblemState(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Argument order matters: a number truncated to int at slot 2, then a boolean at slot 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetemblemState(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquipRepoint(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Instance-only boolean query.
		bool o = obj.GetEquipRepoint();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTagState(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// One truncated int in, one boolean out.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.GetTagState(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetGridRepPointInfo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		// Two numbers truncated to int in order, one boolean pushed back.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.GetGridRepPointInfo(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Instance-only call with no result.
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		obj.Clear();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Destroy(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Instance-only call with no result; the wrapper itself keeps nothing to release.
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		obj.Destroy();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Instance-only call with no result, forwarded each time Lua calls it.
		Assets.Scripts.Manager.databranch.Data_EquipFrameManager obj = (Assets.Scripts.Manager.databranch.Data_EquipFrameManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager");
		obj.Update();
		return 0;
	}

	/// <summary>
	/// Binds the class into the given Lua state; the callbacks above can only be reached from Lua
	/// once this has been called with that state.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry maps a Lua-visible name to a callback above. The names need not match the C#
		// callbacks, as the New entry shows, so a rename on either side has to be reflected here.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("MakeBagStoneInfo", MakeBagStoneInfo),
			new LuaMethod("SetMeltState", SetMeltState),
			new LuaMethod("ClearMeltShowList", ClearMeltShowList),
			new LuaMethod("GetMeltShowItems", GetMeltShowItems),
			new LuaMethod("SetItemsToShowList", SetItemsToShowList),
			new LuaMethod("Init", Init),
			new LuaMethod("GetTemplateStoneList", GetTemplateStoneList),
			new LuaMethod("UpdateStoneList", UpdateStoneList),
			new LuaMethod("ClearStoneGridList", ClearStoneGridList),
			new LuaMethod("UpdateStoneGridList", UpdateStoneGridList),
			new LuaMethod("GetBagStoneList", GetBagStoneList),
			new LuaMethod("GetStoneGridTemplateData", GetStoneGridTemplateData),
			new LuaMethod("GetBagStoneCount", GetBagStoneCount),
			new LuaMethod("UpdateTemplateBagStoneListAndGridStoneList", UpdateTemplateBagStoneListAndGridStoneList),
			new LuaMethod("JudgeGridIsOwnTheType", JudgeGridIsOwnTheType),
			new LuaMethod("GetStoneGridIndex", GetStoneGridIndex),
			new LuaMethod("JudegeIfCanInLayStone", JudegeIfCanInLayStone),
			new LuaMethod("GetGridStonesData", GetGridStonesData),
			new LuaMethod("GetBagStoneInfoByIndex", GetBagStoneInfoByIndex),
			new LuaMethod("GetGemLevelByIndex", GetGemLevelByIndex),
			new LuaMethod("IsEquipGemRed", IsEquipGemRed),
			new LuaMethod("IsEquipGridGemActiveRed", IsEquipGridGemActiveRed),
			new LuaMethod("IsEquipGridGemComposeRed", IsEquipGridGemComposeRed),
			new LuaMethod("IsGemActiveRed", IsGemActiveRed),
			new LuaMethod("IsGemComposeRed", IsGemComposeRed),
			new LuaMethod("GetWashSkillData", GetWashSkillData),
			new LuaMethod("GetEquipGridLevelUpConfig", GetEquipGridLevelUpConfig),
			new LuaMethod("GetLimitLevel", GetLimitLevel),
			new LuaMethod("GetEquipGridStageUpConfig", GetEquipGridStageUpConfig),
			new LuaMethod("GetEquipGridInfo", GetEquipGridInfo),
			new LuaMethod("InitEquipForgeInfo", InitEquipForgeInfo),
			new LuaMethod("GetForgeInfoByEquipType", GetForgeInfoByEquipType),
			new LuaMethod("GetEquipForgeCount", GetEquipForgeCount),
			new LuaMethod("GetForgeTagRed", GetForgeTagRed),
			new LuaMethod("GetForgeItemRed", GetForgeItemRed),
			new LuaMethod("IsMaterialFull", IsMaterialFull),
			new LuaMethod("IsMoneyFull", IsMoneyFull),
			new LuaMethod("CreateForgeScene", CreateForgeScene),
			new LuaMethod("UpgradeAllEquip", UpgradeAllEquip),
			new LuaMethod("SendEquipGridUpReq", SendEquipGridUpReq),
			new LuaMethod("LogColor", LogColor),
			new LuaMethod("Tip", Tip),
			new LuaMethod("SetBagEquipToList", SetBagEquipToList),
			new LuaMethod("_SetBagEquipToList", _SetBagEquipToList),
			new LuaMethod("ClearBagEquipList", ClearBagEquipList),
			new LuaMethod("ClearMeltEquipIcon", ClearMeltEquipIcon),
			new LuaMethod("AddMeltEquipIconList", AddMeltEquipIconList),
			new LuaMethod("GetMeltEquipIconList", GetMeltEquipIconList),
			new LuaMethod("AddBagEquipList", AddBagEquipList),
			new LuaMethod("RemoveBagEquipList", RemoveBagEquipList),
			new LuaMethod("RemoveMeltEquipGridIcon", RemoveMeltEquipGridIcon),
			new LuaMethod("UpdateBagEquipListAndMeltEquip", UpdateBagEquipListAndMeltEquip),
			new LuaMethod("_UpdateBagEquipListAndMeltEquip", _UpdateBagEquipListAndMeltEquip),
			new LuaMethod("IsHaveOrangleQuality", IsHaveOrangleQuality),
			new LuaMethod("GetFastMeltData", GetFastMeltData),
			new LuaMethod("GetEquipInfoByQuality", GetEquipInfoByQuality),
			new LuaMethod("GetRoleAttrRate", GetRoleAttrRate),
			new LuaMethod("GetAllGridStoneFight", GetAllGridStoneFight),
			new LuaMethod("MeltIconMove", MeltIconMove),
			new LuaMethod("InitRedPoint", InitRedPoint),
			new LuaMethod("SetemblemState", SetemblemState),
			new LuaMethod("GetEquipRepoint", GetEquipRepoint),
			new LuaMethod("GetTagState", GetTagState),
			new LuaMethod("GetGridRepPointInfo", GetGridRepPointInfo),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Destroy", Destroy),
			new LuaMethod("Update", Update),
			new LuaMethod("New", _CreateAssets_Scripts_Manager_databranch_Data_EquipFrameManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with an optional setter; a null setter leaves the field
		// readable but not assignable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("UpMessageCount", get_UpMessageCount, set_UpMessageCount),
			new LuaField("cantUpTip", get_cantUpTip, set_cantUpTip),
			new LuaField("m_isInMelt", get_m_isInMelt, null),
			new LuaField("needUpdate", get_needUpdate, null),
		};

		// Registers under the full type name, the same string each GetNetObjectSelf call checks,
		// with the method table, the field table and typeof(object) as the base type.
		LuaScriptMgr.RegisterLib(L, "Assets.Scripts.Manager.databranch.Data_EquipFrameManager", typeof(Assets.Scripts.Manager.databranch.Data_EquipFrameManager), regs, fields, typeof(object));
	}
}
