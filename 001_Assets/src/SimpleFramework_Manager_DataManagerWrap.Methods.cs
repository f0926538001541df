/*
 * Exposes members of SimpleFramework.Manager.DataManager to Lua as static callbacks. Each callback
 * takes the raw Lua state pointer, reads its arguments off the Lua stack, calls into DataManager
 * and returns how many results it pushed back. Field setters take the target instance from stack
 * slot 1 and the new value from slot 3, and raise a Lua error naming the member when slot 1 holds
 * no DataManager. The two static list setters skip that lookup. Method wrappers check the exact
 * stack size first, with instance methods counting the DataManager itself as one argument.
 * GetMaterialCount and IsMaterialEnough instead choose a DataManager overload by how many
 * arguments are on the stack.
 */
using System;
using LuaInterface;

public partial class SimpleFramework_Manager_DataManagerWrap
{
	/// <summary>
	/// MonoPInvokeCallback marks this static method as a target that native code may call back
	/// into, which Mono ahead-of-time platforms need for delegates handed to the Lua library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_timeToCoin(IntPtr L)
	{
        // Slot 1 holds the object being assigned to, and GetLuaObject maps it back to its C#
        // instance. A null result falls into the error branch below.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            // The message depends on what slot 1 really is. A plain Lua table means the script set
            // this name on something that is not a wrapped DataManager; anything else, nil
            // included, is reported as indexing nil.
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
		// luaL_error raises a Lua error and does not return here, so this line runs only with a
		// non-null self. The value comes from slot 3 and slot 2 is not read. GetNumber gives a
		// double, and the Int32 cast truncates toward zero: 12.9 becomes 12 and -3.5 becomes -3.
		self.m_timeToCoin = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        // A field assignment yields nothing to Lua, so the setter reports 0 results.
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_bossRushIsGet(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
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
		// Boolean fields read slot 3 with GetBoolean rather than GetNumber, so no numeric cast is
		// involved.
		self.m_bossRushIsGet = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mulPveShopInfo(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mulPveShopInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mulPveShopInfo on a nil value");
            }
        }
		// Object-typed fields fetch slot 3 through GetNetObject, passing the field's declared
		// type, instead of reading a Lua number.
		self.mulPveShopInfo = (SimpleFramework.Manager.MulPveShopData)LuaScriptMgr.GetNetObject(L, 3, typeof(SimpleFramework.Manager.MulPveShopData));
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_bossrushShopInfo(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name bossrushShopInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index bossrushShopInfo on a nil value");
            }
        }
		// Takes the same MulPveShopData type as mulPveShopInfo above, so both setters accept the
		// same kind of value from Lua.
		self.bossrushShopInfo = (SimpleFramework.Manager.MulPveShopData)LuaScriptMgr.GetNetObject(L, 3, typeof(SimpleFramework.Manager.MulPveShopData));
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mulPVECoin(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mulPVECoin");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mulPVECoin on a nil value");
            }
        }
		// Same truncating double-to-Int32 conversion as m_timeToCoin. Values outside the Int32
		// range give an unspecified result under C#'s default unchecked conversion.
		self.mulPVECoin = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_JDCTicket(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name JDCTicket");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index JDCTicket on a nil value");
            }
        }
		// Integer field; a fractional Lua number such as 4.99 is stored as 4.
		self.JDCTicket = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_GHBTicket(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name GHBTicket");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index GHBTicket on a nil value");
            }
        }
		// Integer field with the same slot 1 / slot 3 layout and truncating cast as the other
		// numeric setters.
		self.GHBTicket = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Contribution(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Contribution");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Contribution on a nil value");
            }
        }
		// Integer field, truncated toward zero like the others.
		self.Contribution = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_GuildReward(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name GuildReward");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index GuildReward on a nil value");
            }
        }
		// The value is read as a List<int> object through GetNetObject, following the field's
		// declared type, rather than as a number.
		self.GuildReward = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_GuildWeekHuoyueReward(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name GuildWeekHuoyueReward");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index GuildWeekHuoyueReward on a nil value");
            }
        }
		// Integer field; slot 3 is converted exactly as for Contribution.
		self.GuildWeekHuoyueReward = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_GuildQiandao(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name GuildQiandao");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index GuildQiandao on a nil value");
            }
        }
		// Integer field with the same truncating conversion.
		self.GuildQiandao = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CreateRole(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name CreateRole");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index CreateRole on a nil value");
            }
        }
		// Boolean field read with GetBoolean from slot 3.
		self.CreateRole = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsNewTeamServer(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IsNewTeamServer");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IsNewTeamServer on a nil value");
            }
        }
		// Boolean field; the nil and table checks above still guard the instance.
		self.IsNewTeamServer = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_RandomEvents(IntPtr L)
	{
        // RandomEvents is static, so there is no instance lookup and no nil check. Slot 1 is never
        // read, yet the value is still taken from slot 3, which keeps the same stack layout as the
        // instance setters.
        SimpleFramework.Manager.DataManager.RandomEvents = (System.Collections.Generic.List<RandomEvent>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RandomEvent>));
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PartnerEvents(IntPtr L)
	{
        // Static like RandomEvents: no self check, and the value comes from slot 3.
        SimpleFramework.Manager.DataManager.PartnerEvents = (System.Collections.Generic.List<PartnerEvent>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<PartnerEvent>));
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mEmails(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mEmails");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mEmails on a nil value");
            }
        }
		// The mail list is assigned as a List<MailInfo> object fetched from slot 3.
		self.mEmails = (System.Collections.Generic.List<MailInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<MailInfo>));
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Email_Total_Page_Count(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Email_Total_Page_Count");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Email_Total_Page_Count on a nil value");
            }
        }
		// Integer field, truncated toward zero.
		self.Email_Total_Page_Count = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsNeedReqEmail(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SimpleFramework.Manager.DataManager self = (SimpleFramework.Manager.DataManager)o;
        if (self == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IsNeedReqEmail");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IsNeedReqEmail on a nil value");
            }
        }
		// Boolean field read with GetBoolean.
		self.IsNeedReqEmail = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRole(IntPtr L)
	{
		// GetRole is static and takes no parameters, so the expected stack size is 0 and there is
		// no self slot.
		LuaScriptMgr.CheckArgsCount(L, 0);
		RoleData o = SimpleFramework.Manager.DataManager.GetRole();
		LuaScriptMgr.PushObject(L, o);
		// Returning 1 tells Lua that one result, the pushed RoleData, is on the stack.
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OldRoleData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Reads the role data kept by SetOldRoleData; it is static and takes no arguments, just
		// like GetRole.
		RoleData o = SimpleFramework.Manager.DataManager.OldRoleData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOldRoleData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SimpleFramework.Manager.DataManager.SetOldRoleData();
		// SetOldRoleData returns nothing, so no results are reported.
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTodayBuffId(IntPtr L)
	{
		// An instance method with no parameters still expects one stack value, the DataManager in
		// slot 1. Lua must therefore call it with colon syntax or pass the manager explicitly.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Instance wrappers fetch self with GetUnityObjectSelf and the type name, unlike the
		// setters, which use GetLuaObject and their own nil checks.
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		System.UInt32 o = obj.GetTodayBuffId();
		// The uint result goes out through the primitive Push overload, not PushObject.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTomorromBuffId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		System.UInt32 o = obj.GetTomorromBuffId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCloseCopyShowGroupSkillCamera(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// Same self-only pattern; the bool result is pushed as one value.
		System.Boolean o = obj.IsCloseCopyShowGroupSkillCamera();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// clear returns nothing, so 0 results are reported even though the stack held self.
		obj.clear();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitManager(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// Same self-only pattern as clear, with no result pushed.
		obj.InitManager();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNeedSpreadBtns(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// The list is handed to Lua as a C# object through PushObject, not converted with
		// PushArray.
		System.Collections.Generic.List<MainInterfaceConfig> o = obj.GetNeedSpreadBtns();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaterialUID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetMaterialUID is static, so its two ints sit in slots 1 and 2 and the count check is 2
		// with no self.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.UInt64 o = SimpleFramework.Manager.DataManager.GetMaterialUID(arg0,arg1);
		// The UInt64 result is pushed with the primitive Push overload.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BattleModeIsCity(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// Self-only instance call returning a bool.
		System.Boolean o = obj.BattleModeIsCity();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWillOpenFunction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// The ModulePrepareOpen result is pushed as an object reference.
		ModulePrepareOpen o = obj.GetWillOpenFunction();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaterialCount(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack. Because GetMaterialCount is static,
		// that number equals the argument count.
		int count = LuaDLL.lua_gettop(L);

		// One argument selects the string overload, which returns an int array sent to Lua through
		// PushArray.
		if (count == 1)
		{
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Int32[] o = SimpleFramework.Manager.DataManager.GetMaterialCount(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 2)
		{
			// Two arguments select the (int, int) overload, which returns a single int. Both
			// numbers are truncated toward zero before the call.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 o = SimpleFramework.Manager.DataManager.GetMaterialCount(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Any other count, such as 0 or 3, raises a Lua error that names the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.DataManager.GetMaterialCount");
		}

		// The compiler cannot see that luaL_error does not return, so this return completes the
		// method. Nothing has been pushed at this point.
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsMaterialEnough(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// One argument selects the string overload of IsMaterialEnough.
		if (count == 1)
		{
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Boolean o = SimpleFramework.Manager.DataManager.IsMaterialEnough(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			// Three arguments select the (int, int, int) overload. There is no two-argument form,
			// so IsMaterialEnough(a, b) ends in the error branch.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Boolean o = SimpleFramework.Manager.DataManager.IsMaterialEnough(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.DataManager.IsMaterialEnough");
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGuideConfig(IntPtr L)
	{
		// Static and without parameters, like GetRole, so the expected count is 0.
		LuaScriptMgr.CheckArgsCount(L, 0);
		GuideConfig o = SimpleFramework.Manager.DataManager.GetGuideConfig();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDoubleTicketCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The uint cast truncates the Lua number, so 7.8 becomes 7. A negative input gives an
		// unspecified value under C#'s unchecked conversion.
		System.UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		System.UInt32 o = SimpleFramework.Manager.DataManager.GetDoubleTicketCount(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasDoubleBonus(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		// Static with one uint argument in slot 1 and a bool result.
		System.Boolean o = SimpleFramework.Manager.DataManager.HasDoubleBonus(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasGiftBundle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		// Same shape as HasDoubleBonus: one uint argument and a bool pushed back.
		System.Boolean o = SimpleFramework.Manager.DataManager.HasGiftBundle(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RaiseGameLogicEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Static call with one int argument. The event call returns nothing, so 0 results are
		// reported.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		SimpleFramework.Manager.DataManager.RaiseGameLogicEvent(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseEntryCityCheck(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// Self-only instance call with no result.
		obj.CloseEntryCityCheck();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitRoleData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Count 2 covers self in slot 1 plus the PlayerInfoBase argument.
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// The argument is fetched as an object of the expected type from slot 2, because slot 1 is
		// self.
		PlayerInfoBase arg0 = (PlayerInfoBase)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerInfoBase));
		obj.InitRoleData(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamFightByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// Static, so the index argument sits in slot 1.
		System.Int32 o = SimpleFramework.Manager.DataManager.GetTeamFightByIndex(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMemberInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Static with two ints in slots 1 and 2; the PartnerNumberInfo result is pushed as an
		// object.
		PartnerNumberInfo o = SimpleFramework.Manager.DataManager.GetMemberInfo(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRandomEventReq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Count 3 covers self plus two uint arguments, which are read from slots 2 and 3.
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		System.UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		System.UInt32 arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		obj.SendRandomEventReq(arg0,arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRandomEventShowList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// The returned list goes to Lua as a C# object through PushObject.
		System.Collections.Generic.List<RandomEvent> o = obj.GetRandomEventShowList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendpartnerEventReq(IntPtr L)
	{
		// Count 4 covers self in slot 1, two uints in slots 2 and 3, and a List<uint> in slot 4.
		LuaScriptMgr.CheckArgsCount(L, 4);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		System.UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		System.UInt32 arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		// The fourth argument must arrive as a List<uint> object, fetched by type through
		// GetNetObject.
		System.Collections.Generic.List<System.UInt32> arg2 = (System.Collections.Generic.List<System.UInt32>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<System.UInt32>));
		obj.SendpartnerEventReq(arg0,arg1,arg2);
		return 0;
	}
}
