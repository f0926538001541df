/*
 * Exposes the game's UI manager component, SimpleFramework.Manager.UIManager, to Lua scripts
 * through the LuaInterface binding layer. Register builds two tables: one of callable methods and
 * one of property accessors. It hands both to LuaScriptMgr.RegisterLib, with BehaviourBase named
 * as the base type. Every entry point follows the Lua C calling convention: it reads its arguments
 * from the Lua stack behind L, calls the matching UIManager member, pushes any result, and returns
 * how many values it pushed. The getters and setters share one null-receiver check, which picks
 * the error message from the Lua type in slot 1. Overloaded methods choose a target by the
 * argument count and by the types on the stack.
 */
using LuaInterface;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Holds only static callbacks and no state of its own besides the cached Type. Each callback is a
/// LuaCSFunction, marked with MonoPInvokeCallback so native Lua can call it.
/// </summary>
public class SimpleFramework_Manager_UIManagerWrap
{
	/// <summary>
	/// Cached once and returned by GetClassType, so Lua can get the System.Type without a
	/// reflection lookup on each call.
	/// </summary>
	private static Type classType = typeof(SimpleFramework.Manager.UIManager);

	/// <summary>
	/// Must run against a live Lua state before any script touches
	/// SimpleFramework.Manager.UIManager; until then the name does not resolve in Lua. The
	/// Lua-visible names in both tables are the keys scripts use, so renaming a string here changes
	/// the script API even if the C# member keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
    {
        // Maps each Lua method name to its callback. "New" maps to a function that always raises
        // an error, and "__eq" installs Lua_Eq as the equality metamethod, so == on two wrapped
        // managers compares the underlying Unity objects.
        LuaMethod[] regs = new LuaMethod[] 
        {
			new LuaMethod("ChangeUIView", ChangeUIView),
			new LuaMethod("LoadUIConfig", LoadUIConfig),
			new LuaMethod("LoadUIEffect", LoadUIEffect),
			new LuaMethod("CloseBtnClick", CloseBtnClick),
			new LuaMethod("HaveFrame", HaveFrame),
			new LuaMethod("FrameActive", FrameActive),
			new LuaMethod("SetFrameActive", SetFrameActive),
			new LuaMethod("Back2City", Back2City),
			new LuaMethod("doBattleEnd", doBattleEnd),
			new LuaMethod("InitUI", InitUI),
			new LuaMethod("Show", Show),
			new LuaMethod("UpdateFrameQuene", UpdateFrameQuene),
			new LuaMethod("OnlyMainInterfaceOpen", OnlyMainInterfaceOpen),
			new LuaMethod("HideFrame", HideFrame),
			new LuaMethod("RemoveQueen", RemoveQueen),
			new LuaMethod("HideFrameQueen", HideFrameQueen),
			new LuaMethod("showLastFrame", showLastFrame),
			new LuaMethod("HideAllFrame", HideAllFrame),
			new LuaMethod("PlayButtonSound", PlayButtonSound),
			new LuaMethod("PlayUISound", PlayUISound),
			new LuaMethod("AddTips", AddTips),
			new LuaMethod("AddTipsFormat", AddTipsFormat),
			new LuaMethod("ErrorCode", ErrorCode),
			new LuaMethod("GetUniqueItem", GetUniqueItem),
			new LuaMethod("GetUI", GetUI),
			new LuaMethod("DestoryFrame", DestoryFrame),
			new LuaMethod("openTips", openTips),
			new LuaMethod("OpenFrame", OpenFrame),
			new LuaMethod("OpenMessageFrame", OpenMessageFrame),
			new LuaMethod("ShowItemsTips", ShowItemsTips),
			new LuaMethod("ShowBpTips", ShowBpTips),
			new LuaMethod("HideBpTips", HideBpTips),
			new LuaMethod("CanShowBpTips", CanShowBpTips),
			new LuaMethod("ShowAnnouncement", ShowAnnouncement),
			new LuaMethod("SetUIAnnounce", SetUIAnnounce),
			new LuaMethod("IsShowFinish", IsShowFinish),
			new LuaMethod("IsFrontQueen", IsFrontQueen),
			new LuaMethod("ClearCache", ClearCache),
			new LuaMethod("New", _CreateSimpleFramework_Manager_UIManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField pairs a getter with a setter. The last four pass null as the setter, so
		// Lua can read LoadTool, MainCamaraEnable, HasUILoading and ComponentFinish but has no
		// setter to assign them through.
		LuaField[] fields = new LuaField[] 
        {
			new LuaField("IsQuitApp", get_IsQuitApp, set_IsQuitApp),
			new LuaField("EasyTouchIsActive", get_EasyTouchIsActive, set_EasyTouchIsActive),
			new LuaField("IsShowingFrame", get_IsShowingFrame, set_IsShowingFrame),
			new LuaField("Instance", get_Instance, set_Instance),
			new LuaField("root", get_root, set_root),
			new LuaField("HP_Parent", get_HP_Parent, set_HP_Parent),
			new LuaField("MessBox_Parent", get_MessBox_Parent, set_MessBox_Parent),
			new LuaField("Damage_Parent", get_Damage_Parent, set_Damage_Parent),
			new LuaField("Tip_Parent", get_Tip_Parent, set_Tip_Parent),
			new LuaField("Title_Parent", get_Title_Parent, set_Title_Parent),
			new LuaField("UI_Parent", get_UI_Parent, set_UI_Parent),
			new LuaField("Name_Parent", get_Name_Parent, set_Name_Parent),
			new LuaField("Chat_Parent", get_Chat_Parent, set_Chat_Parent),
			new LuaField("ScreenEffect_Parent", get_ScreenEffect_Parent, set_ScreenEffect_Parent),
			new LuaField("Load_Parent", get_Load_Parent, set_Load_Parent),
			new LuaField("Share_Parent", get_Share_Parent, set_Share_Parent),
			new LuaField("UICam", get_UICam, set_UICam),
			new LuaField("NGUICamera", get_NGUICamera, set_NGUICamera),
			new LuaField("AvatarRenderTextureSingle", get_AvatarRenderTextureSingle, set_AvatarRenderTextureSingle),
			new LuaField("AvatarRenderTextureMultiple", get_AvatarRenderTextureMultiple, set_AvatarRenderTextureMultiple),
			new LuaField("AvatarRenderTextureMultipleIndex", get_AvatarRenderTextureMultipleIndex, set_AvatarRenderTextureMultipleIndex),
			new LuaField("AutoFindWayGO", get_AutoFindWayGO, set_AutoFindWayGO),
			new LuaField("mMessageFrame", get_mMessageFrame, set_mMessageFrame),
			new LuaField("mModuleOpenFrame", get_mModuleOpenFrame, set_mModuleOpenFrame),
			new LuaField("q_Getframe", get_q_Getframe, set_q_Getframe),
			new LuaField("UIButtonSoundID", get_UIButtonSoundID, set_UIButtonSoundID),
			new LuaField("NpcTitleGO", get_NpcTitleGO, set_NpcTitleGO),
			new LuaField("IsEnableReturnClick", get_IsEnableReturnClick, set_IsEnableReturnClick),
			new LuaField("LoadTool", get_LoadTool, null),
			new LuaField("MainCamaraEnable", get_MainCamaraEnable, null),
			new LuaField("HasUILoading", get_HasUILoading, null),
			new LuaField("ComponentFinish", get_ComponentFinish, null),
		};

		// Passing BehaviourBase as the base type lets Lua find members that this class table does
		// not list on the base wrapper, as long as that wrapper is also registered.
		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.UIManager", typeof(SimpleFramework.Manager.UIManager), regs, fields, typeof(SimpleFramework.BehaviourBase));
	}

	/// <summary>
	/// Stands in for a constructor so that UIManager.New() from Lua fails with a clear message.
	/// Scripts reach the manager through the static Instance field instead. luaL_error raises a Lua
	/// error, and the 0 is the result count if control ever returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_UIManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SimpleFramework.Manager.UIManager class does not have a constructor function");
		return 0;
	}

    /// <summary>
    /// Returns one value: the System.Type cached in classType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// IsQuitApp is static on UIManager, so the getter ignores stack slot 1. It gives the same
    /// value whether Lua reads it from the class table or from an instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsQuitApp(IntPtr L)
    {
        LuaScriptMgr.Push(L, SimpleFramework.Manager.UIManager.IsQuitApp);
        return 1;
    }

    /// <summary>
    /// Also static, like IsQuitApp: no receiver is read and no null check is needed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_EasyTouchIsActive(IntPtr L)
    {
        LuaScriptMgr.Push(L, SimpleFramework.Manager.UIManager.EasyTouchIsActive);
        return 1;
    }

    /// <summary>
    /// Static flag; the pushed bool becomes a Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsShowingFrame(IntPtr L)
    {
        LuaScriptMgr.Push(L, SimpleFramework.Manager.UIManager.IsShowingFrame);
        return 1;
    }

    /// <summary>
    /// Main way for Lua to reach the manager object. The instance methods below all expect this
    /// object in slot 1, for example UIManager.Instance:InitUI().
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Instance(IntPtr L)
    {
        LuaScriptMgr.Push(L, SimpleFramework.Manager.UIManager.Instance);
        return 1;
    }

	/// <summary>
	/// Instance getters follow one pattern: slot 1 holds the object being indexed, its field is
	/// read, and exactly one value is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_root(IntPtr L)
	{
		// GetLuaObject turns the userdata in slot 1 back into its C# object. The direct cast below
		// throws an InvalidCastException if that object is some other C# type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		// A null receiver can only be reported, not read from. The message depends on what Lua
		// passed in slot 1.
		if (obj == null)
		{
			// Queried again only to word the error.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the script indexed a plain Lua table, such as the class
			// table, that has no such member. Anything else, typically nil, is reported as
			// indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name root");
			else
				LuaDLL.luaL_error(L, "attempt to index root on a nil value");
		}

		// Push picks an overload from the field's static type, here a UIRoot component.
		LuaScriptMgr.Push(L, obj.root);
		return 1;
	}

	/// <summary>
	/// Same receiver check as get_root. It returns the GameObject stored in HP_Parent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HP_Parent(IntPtr L)
	{
		// Slot 1 is the manager instance; the key in slot 2 is not needed because each field has
		// its own getter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name HP_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index HP_Parent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.HP_Parent);
		return 1;
	}

	/// <summary>
	/// Returns the MessBox_Parent GameObject, using the null-receiver check described at get_root.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MessBox_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name MessBox_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index MessBox_Parent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.MessBox_Parent);
		return 1;
	}

	/// <summary>
	/// Returns the Damage_Parent GameObject; a null receiver raises one of the two index errors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Damage_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Damage_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Damage_Parent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Damage_Parent);
		return 1;
	}

	/// <summary>
	/// Returns the Tip_Parent GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Tip_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Tip_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Tip_Parent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Tip_Parent);
		return 1;
	}

	/// <summary>
	/// Returns the Title_Parent GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Title_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Title_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Title_Parent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Title_Parent);
		return 1;
	}

	/// <summary>
	/// Returns the UI_Parent GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UI_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name UI_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index UI_Parent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.UI_Parent);
		return 1;
	}

	/// <summary>
	/// Returns the Name_Parent GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Name_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Name_Parent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Name_Parent);
		return 1;
	}

	/// <summary>
	/// Returns the Chat_Parent GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Chat_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Chat_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Chat_Parent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Chat_Parent);
		return 1;
	}

	/// <summary>
	/// Returns the ScreenEffect_Parent GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScreenEffect_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ScreenEffect_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index ScreenEffect_Parent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ScreenEffect_Parent);
		return 1;
	}

	/// <summary>
	/// Returns the Load_Parent GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Load_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Load_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Load_Parent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Load_Parent);
		return 1;
	}

	/// <summary>
	/// Returns the Share_Parent GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Share_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Share_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Share_Parent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Share_Parent);
		return 1;
	}

	/// <summary>
	/// Returns the UICam field, a UnityEngine.Camera.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UICam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name UICam");
			else
				LuaDLL.luaL_error(L, "attempt to index UICam on a nil value");
		}

		LuaScriptMgr.Push(L, obj.UICam);
		return 1;
	}

	/// <summary>
	/// Returns the NGUICamera field, typed as UICamera; its setter takes the same type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NGUICamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name NGUICamera");
			else
				LuaDLL.luaL_error(L, "attempt to index NGUICamera on a nil value");
		}

		LuaScriptMgr.Push(L, obj.NGUICamera);
		return 1;
	}

	/// <summary>
	/// Returns the single AvatarRenderTextureScript component stored on the manager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AvatarRenderTextureSingle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AvatarRenderTextureSingle");
			else
				LuaDLL.luaL_error(L, "attempt to index AvatarRenderTextureSingle on a nil value");
		}

		LuaScriptMgr.Push(L, obj.AvatarRenderTextureSingle);
		return 1;
	}

	/// <summary>
	/// The field is a List&lt;AvatarRenderTextureScript&gt;, which is not a Unity object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AvatarRenderTextureMultiple(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AvatarRenderTextureMultiple");
			else
				LuaDLL.luaL_error(L, "attempt to index AvatarRenderTextureMultiple on a nil value");
		}

		// PushObject is used for this generic list rather than a typed Push overload. Lua gets a
		// reference to the same list object, so Lua-side changes through its methods affect the
		// manager's list.
		LuaScriptMgr.PushObject(L, obj.AvatarRenderTextureMultiple);
		return 1;
	}

	/// <summary>
	/// The index is a uint on the C# side and reaches Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AvatarRenderTextureMultipleIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AvatarRenderTextureMultipleIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index AvatarRenderTextureMultipleIndex on a nil value");
		}

		LuaScriptMgr.Push(L, obj.AvatarRenderTextureMultipleIndex);
		return 1;
	}

	/// <summary>
	/// Returns the AutoFindWayGO GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFindWayGO(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AutoFindWayGO");
			else
				LuaDLL.luaL_error(L, "attempt to index AutoFindWayGO on a nil value");
		}

		LuaScriptMgr.Push(L, obj.AutoFindWayGO);
		return 1;
	}

	/// <summary>
	/// Returns the MessageFrame component held in mMessageFrame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMessageFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMessageFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index mMessageFrame on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mMessageFrame);
		return 1;
	}

	/// <summary>
	/// Returns the ModuleOpenFrame component held in mModuleOpenFrame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mModuleOpenFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mModuleOpenFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index mModuleOpenFrame on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mModuleOpenFrame);
		return 1;
	}

	/// <summary>
	/// q_Getframe is a Queue&lt;GetFrame&gt;. Like the avatar list, it goes out through PushObject
	/// as an object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_q_Getframe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name q_Getframe");
			else
				LuaDLL.luaL_error(L, "attempt to index q_Getframe on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.q_Getframe);
		return 1;
	}

	/// <summary>
	/// Returns the int sound id, as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIButtonSoundID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name UIButtonSoundID");
			else
				LuaDLL.luaL_error(L, "attempt to index UIButtonSoundID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.UIButtonSoundID);
		return 1;
	}

	/// <summary>
	/// NpcTitleGO is a List&lt;GameObject&gt;, returned as an object reference through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NpcTitleGO(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name NpcTitleGO");
			else
				LuaDLL.luaL_error(L, "attempt to index NpcTitleGO on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.NpcTitleGO);
		return 1;
	}

    /// <summary>
    /// Static like IsQuitApp: readable from the class table without an instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsEnableReturnClick(IntPtr L)
    {
        LuaScriptMgr.Push(L, SimpleFramework.Manager.UIManager.IsEnableReturnClick);
        return 1;
    }

	/// <summary>
	/// Read-only from Lua: its LuaField entry has no setter. The value is pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoadTool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name LoadTool");
			else
				LuaDLL.luaL_error(L, "attempt to index LoadTool on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.LoadTool);
		return 1;
	}

	/// <summary>
	/// Read-only; the property is read on each access, so Lua sees its current value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MainCamaraEnable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name MainCamaraEnable");
			else
				LuaDLL.luaL_error(L, "attempt to index MainCamaraEnable on a nil value");
		}

		LuaScriptMgr.Push(L, obj.MainCamaraEnable);
		return 1;
	}

	/// <summary>
	/// Read-only; the bool is read fresh from the instance at each access.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasUILoading(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name HasUILoading");
			else
				LuaDLL.luaL_error(L, "attempt to index HasUILoading on a nil value");
		}

		LuaScriptMgr.Push(L, obj.HasUILoading);
		return 1;
	}

	/// <summary>
	/// Read-only; the same receiver check as the other instance getters applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ComponentFinish(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ComponentFinish");
			else
				LuaDLL.luaL_error(L, "attempt to index ComponentFinish on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ComponentFinish);
		return 1;
	}

    /// <summary>
    /// Setters read the assigned value from stack slot 3. Under Lua's __newindex convention, slot 1
    /// is the object, slot 2 the key and slot 3 the value. They return 0 because an assignment
    /// yields no result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsQuitApp(IntPtr L)
    {
        SimpleFramework.Manager.UIManager.IsQuitApp = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Static setter; slot 1 is not inspected, so assigning through the class table works.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_EasyTouchIsActive(IntPtr L)
    {
        SimpleFramework.Manager.UIManager.EasyTouchIsActive = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Static setter, read from slot 3 as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsShowingFrame(IntPtr L)
    {
        SimpleFramework.Manager.UIManager.IsShowingFrame = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Replaces the static Instance. The value goes through GetUnityObject with the UIManager type,
    /// so a value of another type is not taken as the manager.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Instance(IntPtr L)
    {
        SimpleFramework.Manager.UIManager.Instance = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(SimpleFramework.Manager.UIManager));
        return 0;
    }

	/// <summary>
	/// Instance setters repeat the getter's receiver check before assigning. They use the same two
	/// messages, so a failed read and a failed write on the same member report identically.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_root(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name root");
			else
				LuaDLL.luaL_error(L, "attempt to index root on a nil value");
		}

		// The new value must be a UIRoot; GetUnityObject converts slot 3 against that type.
		obj.root = (UIRoot)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIRoot));
		return 0;
	}

	/// <summary>
	/// Assigns HP_Parent from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HP_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name HP_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index HP_Parent on a nil value");
		}

		obj.HP_Parent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns MessBox_Parent from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MessBox_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name MessBox_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index MessBox_Parent on a nil value");
		}

		obj.MessBox_Parent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns Damage_Parent from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Damage_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Damage_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Damage_Parent on a nil value");
		}

		obj.Damage_Parent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns Tip_Parent from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Tip_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Tip_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Tip_Parent on a nil value");
		}

		obj.Tip_Parent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns Title_Parent from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Title_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Title_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Title_Parent on a nil value");
		}

		obj.Title_Parent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns UI_Parent from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UI_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name UI_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index UI_Parent on a nil value");
		}

		obj.UI_Parent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns Name_Parent from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Name_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Name_Parent on a nil value");
		}

		obj.Name_Parent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns Chat_Parent from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Chat_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Chat_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Chat_Parent on a nil value");
		}

		obj.Chat_Parent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns ScreenEffect_Parent from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ScreenEffect_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ScreenEffect_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index ScreenEffect_Parent on a nil value");
		}

		obj.ScreenEffect_Parent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns Load_Parent from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Load_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Load_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Load_Parent on a nil value");
		}

		obj.Load_Parent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns Share_Parent from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Share_Parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Share_Parent");
			else
				LuaDLL.luaL_error(L, "attempt to index Share_Parent on a nil value");
		}

		obj.Share_Parent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns UICam from a Camera component in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UICam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name UICam");
			else
				LuaDLL.luaL_error(L, "attempt to index UICam on a nil value");
		}

		obj.UICam = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Camera));
		return 0;
	}

	/// <summary>
	/// Assigns NGUICamera from a UICamera component in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NGUICamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name NGUICamera");
			else
				LuaDLL.luaL_error(L, "attempt to index NGUICamera on a nil value");
		}

		obj.NGUICamera = (UICamera)LuaScriptMgr.GetUnityObject(L, 3, typeof(UICamera));
		return 0;
	}

	/// <summary>
	/// Assigns the single avatar render texture script from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AvatarRenderTextureSingle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AvatarRenderTextureSingle");
			else
				LuaDLL.luaL_error(L, "attempt to index AvatarRenderTextureSingle on a nil value");
		}

		obj.AvatarRenderTextureSingle = (AvatarRenderTextureScript)LuaScriptMgr.GetUnityObject(L, 3, typeof(AvatarRenderTextureScript));
		return 0;
	}

	/// <summary>
	/// Replaces the whole list reference, not its contents.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AvatarRenderTextureMultiple(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AvatarRenderTextureMultiple");
			else
				LuaDLL.luaL_error(L, "attempt to index AvatarRenderTextureMultiple on a nil value");
		}

		// A list is not a Unity object, so GetNetObject is used instead of GetUnityObject. A Lua
		// table in slot 3 is not turned into a list by this cast; slot 3 must already hold a
		// wrapped List<AvatarRenderTextureScript>.
		obj.AvatarRenderTextureMultiple = (System.Collections.Generic.List<AvatarRenderTextureScript>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<AvatarRenderTextureScript>));
		return 0;
	}

	/// <summary>
	/// Assigns the uint index from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AvatarRenderTextureMultipleIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AvatarRenderTextureMultipleIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index AvatarRenderTextureMultipleIndex on a nil value");
		}

		// Lua numbers arrive as double. The cast drops any fraction, so assigning 2.9 stores 2.
		obj.AvatarRenderTextureMultipleIndex = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns AutoFindWayGO from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutoFindWayGO(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AutoFindWayGO");
			else
				LuaDLL.luaL_error(L, "attempt to index AutoFindWayGO on a nil value");
		}

		obj.AutoFindWayGO = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns mMessageFrame; slot 3 must convert to a MessageFrame component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMessageFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMessageFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index mMessageFrame on a nil value");
		}

		obj.mMessageFrame = (MessageFrame)LuaScriptMgr.GetUnityObject(L, 3, typeof(MessageFrame));
		return 0;
	}

	/// <summary>
	/// Assigns mModuleOpenFrame; slot 3 must convert to a ModuleOpenFrame component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mModuleOpenFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mModuleOpenFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index mModuleOpenFrame on a nil value");
		}

		obj.mModuleOpenFrame = (ModuleOpenFrame)LuaScriptMgr.GetUnityObject(L, 3, typeof(ModuleOpenFrame));
		return 0;
	}

	/// <summary>
	/// Replaces the queue reference held by the manager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_q_Getframe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name q_Getframe");
			else
				LuaDLL.luaL_error(L, "attempt to index q_Getframe on a nil value");
		}

		// As with the avatar list, slot 3 must hold a wrapped Queue<GetFrame>, fetched with
		// GetNetObject.
		obj.q_Getframe = (System.Collections.Generic.Queue<GetFrame>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Queue<GetFrame>));
		return 0;
	}

	/// <summary>
	/// Assigns the int sound id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UIButtonSoundID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name UIButtonSoundID");
			else
				LuaDLL.luaL_error(L, "attempt to index UIButtonSoundID on a nil value");
		}

		// Truncating cast from double: 7.0 stores 7, and 7.5 also stores 7.
		obj.UIButtonSoundID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the NpcTitleGO list reference with a wrapped List&lt;GameObject&gt; from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NpcTitleGO(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name NpcTitleGO");
			else
				LuaDLL.luaL_error(L, "attempt to index NpcTitleGO on a nil value");
		}

		obj.NpcTitleGO = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
		return 0;
	}

    /// <summary>
    /// Static setter; slot 3 holds the new boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsEnableReturnClick(IntPtr L)
    {
        SimpleFramework.Manager.UIManager.IsEnableReturnClick = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

	/// <summary>
	/// Method callbacks count the receiver as an argument. CheckArgsCount(L, 2) here means the
	/// manager plus one bool, as in Lua's UIManager.Instance:ChangeUIView(true).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeUIView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf reads the receiver from slot 1. The type name string is used only to
		// word its error when slot 1 is not a usable UIManager.
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.ChangeUIView(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments besides the receiver, so the required count is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadUIConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		obj.LoadUIConfig();
		return 0;
	}

	/// <summary>
	/// Accepts the completion callback either as a Lua function or as a C#
	/// Action&lt;UnityEngine.Object&gt; object, and passes it to UIManager.LoadUIEffect with the
	/// string from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadUIEffect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Action<UnityEngine.Object> arg1 = null;
		// The type of slot 3 decides how the callback is built.
		LuaTypes funcType4 = LuaDLL.lua_type(L, 3);

		// Not a Lua function, so slot 3 is taken as a delegate already wrapped as a C# object.
		if (funcType4 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action<UnityEngine.Object>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<UnityEngine.Object>));
		}
		else
		{
			// Keeps a LuaFunction reference so the closure below can call the script function
			// later, after this callback has returned.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// Adapts the Lua function to Action<UnityEngine.Object>. Each time the manager invokes
			// the action, the loaded object is passed to Lua as the single argument.
			arg1 = (param0) =>
			{
				// BeginPCall records the stack top, so EndPCall can restore it after the call.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				// The 1 is the argument count: only param0, pushed just above, is passed to the
				// Lua function.
				func.PCall(top, 1);
				// Pops whatever the call left on the stack, so repeated callbacks do not grow the
				// stack.
				func.EndPCall(top);
			};
		}

		obj.LoadUIEffect(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Passes the int from slot 2 to CloseBtnClick. A fractional Lua number is truncated toward
	/// zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseBtnClick(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.CloseBtnClick(arg0);
		return 0;
	}

	/// <summary>
	/// Returns one Lua boolean: the result of HaveFrame for the int id in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HaveFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.HaveFrame(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns FrameActive's bool for the id in slot 2 as one Lua result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FrameActive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.FrameActive(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Needs exactly three stack values: the manager, an int id and a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFrameActive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetFrameActive(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Receiver only; no values are returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Back2City(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		obj.Back2City();
		return 0;
	}

	/// <summary>
	/// Receiver only; calls doBattleEnd and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int doBattleEnd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		obj.doBattleEnd();
		return 0;
	}

	/// <summary>
	/// Receiver only; calls InitUI and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		obj.InitUI();
		return 0;
	}

	/// <summary>
	/// Chooses between the two Show overloads by stack size alone, with no type check. Two values
	/// call Show(int), three call Show(int, CallBack), and any other count raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, receiver included.
		int count = LuaDLL.lua_gettop(L);

		// Only the receiver and the frame id, for example Instance:Show(5).
		if (count == 2)
		{
			SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.Show(arg0);
			return 0;
		}
		else if (count == 3)
		{
			// Receiver, id and callback. The slot types are not checked before conversion.
			SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The callback is read with GetNetObject only. Unlike LoadUIEffect, there is no branch
			// here that wraps a raw Lua function.
			CallBack arg1 = (CallBack)LuaScriptMgr.GetNetObject(L, 3, typeof(CallBack));
			obj.Show(arg0, arg1);
			return 0;
		}
		else
		{
			// Reached for 0, 1, or 4 and more stack values.
			LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.UIManager.Show");
		}

		// Result count returned if luaL_error above hands control back.
		return 0;
	}

	/// <summary>
	/// Returns UpdateFrameQuene's bool for the int id in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateFrameQuene(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.UpdateFrameQuene(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver only; returns one boolean from OnlyMainInterfaceOpen.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnlyMainInterfaceOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		bool o = obj.OnlyMainInterfaceOpen();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Passes the int id in slot 2 to HideFrame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.HideFrame(arg0);
		return 0;
	}

	/// <summary>
	/// Passes the int id in slot 2 to RemoveQueen.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveQueen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveQueen(arg0);
		return 0;
	}

	/// <summary>
	/// Needs the manager, an int id and a bool, in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideFrameQueen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.HideFrameQueen(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Receiver only; calls showLastFrame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int showLastFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		obj.showLastFrame();
		return 0;
	}

	/// <summary>
	/// Receiver only; calls HideAllFrame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideAllFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		obj.HideAllFrame();
		return 0;
	}

	/// <summary>
	/// Passes the int sound id from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayButtonSound(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.PlayButtonSound(arg0);
		return 0;
	}

	/// <summary>
	/// Passes the int sound id from slot 2 to PlayUISound.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayUISound(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.PlayUISound(arg0);
		return 0;
	}

	/// <summary>
	/// Both overloads take two stack values, so the count alone cannot choose between them. The
	/// type of slot 2 decides.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTips(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The string overload is tested first. A value that passes the string check never reaches
		// the MessageArg branch.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(SimpleFramework.Manager.UIManager), typeof(string)))
		{
			SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			obj.AddTips(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(SimpleFramework.Manager.UIManager), typeof(MessageArg)))
		{
			// Reached when slot 2 matches MessageArg instead.
			SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
			// The MessageArg comes through GetLuaObject with a direct cast, relying on the
			// CheckTypes test just above.
			MessageArg arg0 = (MessageArg)LuaScriptMgr.GetLuaObject(L, 2);
			obj.AddTips(arg0);
			return 0;
		}
		else
		{
			// Two values of the wrong types, or a count other than two, end here.
			LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.UIManager.AddTips");
		}

		return 0;
	}

	/// <summary>
	/// Passes a single Lua string from slot 2 to AddTipsFormat.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTipsFormat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.AddTipsFormat(arg0);
		return 0;
	}

	/// <summary>
	/// The error code is read as a double and cast to uint, so 12.0 becomes 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ErrorCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.ErrorCode(arg0);
		return 0;
	}

	/// <summary>
	/// GetUniqueItem returns a three-level jagged int array. PushArray sends it to Lua as one
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUniqueItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int[][][] o = obj.GetUniqueItem(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Looks up a UI object by the name in slot 2 and pushes it as UnityEngine.Object, so Lua sees
	/// the base Unity object type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Object o = obj.GetUI(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Passes the int id in slot 2 to DestoryFrame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestoryFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.DestoryFrame(arg0);
		return 0;
	}

	/// <summary>
	/// Two openTips overloads, told apart only by argument count. Four stack values mean (string,
	/// int, GameObject), and five mean (int, int, int, object).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int openTips(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Receiver plus three arguments, with the GameObject in slot 4.
		if (count == 4)
		{
			SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			UnityEngine.GameObject arg2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 4, typeof(UnityEngine.GameObject));
			obj.openTips(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 5)
		{
			// Receiver plus four arguments. The first three are numbers truncated to int.
			SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// GetVarObject takes slot 5 as whatever C# value it maps to, so the last parameter can
			// carry any Lua value.
			object arg3 = LuaScriptMgr.GetVarObject(L, 5);
			obj.openTips(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			// Any other argument count is rejected with this error.
			LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.UIManager.openTips");
		}

		return 0;
	}

	/// <summary>
	/// Variadic: slot 2 is the frame identifier, and every value from slot 3 on is gathered into an
	/// object[]. For example, Instance:OpenFrame(id, a, b) gives count 4, so two values, a and b,
	/// are collected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenFrame(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The ID_FRAME overload is tried first. CheckParamsType accepts the count-2 trailing
		// values as object, so the choice rests on slot 2's type.
		if (LuaScriptMgr.CheckTypes(L, 1, typeof(SimpleFramework.Manager.UIManager), typeof(ID_FRAME)) && LuaScriptMgr.CheckParamsType(L, typeof(object), 3, count - 2))
		{
			SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
			// The value is unboxed to int before the enum cast, so slot 2 must map to a C# object
			// that unboxes to int.
			ID_FRAME arg0 = (ID_FRAME)(int)LuaScriptMgr.GetLuaObject(L, 2);
			// Collects count-2 values starting at slot 3. With only the receiver and id, count is
			// 2 and no extras are collected.
			object[] arg1 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			obj.OpenFrame(arg0, arg1);
			return 0;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(SimpleFramework.Manager.UIManager), typeof(int)) && LuaScriptMgr.CheckParamsType(L, typeof(object), 3, count - 2))
		{
			SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
			// A plain number in slot 2 selects the int overload. lua_tonumber returns a double
			// that the cast truncates.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			object[] arg1 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			obj.OpenFrame(arg0, arg1);
			return 0;
		}
		else
		{
			// Reached when slot 2 is neither an ID_FRAME nor an int.
			LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.UIManager.OpenFrame");
		}

		return 0;
	}

	/// <summary>
	/// The message frame argument must be a wrapped MessageFrameArg object; it is fetched with
	/// GetNetObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenMessageFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		MessageFrameArg arg0 = (MessageFrameArg)LuaScriptMgr.GetNetObject(L, 2, typeof(MessageFrameArg));
		obj.OpenMessageFrame(arg0);
		return 0;
	}

	/// <summary>
	/// Passes a wrapped AddItems object from slot 2 to ShowItemsTips.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowItemsTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		AddItems arg0 = (AddItems)LuaScriptMgr.GetNetObject(L, 2, typeof(AddItems));
		obj.ShowItemsTips(arg0);
		return 0;
	}

	/// <summary>
	/// Needs the manager, an int and a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowBpTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.ShowBpTips(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Receiver only; calls HideBpTips.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideBpTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		obj.HideBpTips();
		return 0;
	}

	/// <summary>
	/// Despite its name, the call's result is not pushed and 0 is returned, so Lua receives no
	/// value from it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanShowBpTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		obj.CanShowBpTips();
		return 0;
	}

	/// <summary>
	/// Receiver only; calls ShowAnnouncement.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowAnnouncement(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		obj.ShowAnnouncement();
		return 0;
	}

	/// <summary>
	/// Passes the bool in slot 2 to SetUIAnnounce.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUIAnnounce(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetUIAnnounce(arg0);
		return 0;
	}

	/// <summary>
	/// Returns IsShowFinish's bool for the string in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsShowFinish(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.IsShowFinish(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns IsFrontQueen's bool for the string in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFrontQueen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.IsFrontQueen(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver only; calls ClearCache.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearCache(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.UIManager obj = (SimpleFramework.Manager.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.UIManager");
		obj.ClearCache();
		return 0;
	}

	/// <summary>
	/// Handles the __eq metamethod, so Lua's == on two wrapped values compares them here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for any value that is not a UnityEngine.Object, so two such
		// values both become null and compare equal.
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses Unity's overloaded == operator rather than plain reference comparison. Under
		// Unity's rules, a destroyed object compares equal to null.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
