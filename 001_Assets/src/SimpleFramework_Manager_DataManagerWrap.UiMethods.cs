/*
 * Exposes DataManager operations to Lua as C callbacks. Each callback reads its arguments off the
 * Lua stack by position, calls the matching DataManager method and pushes any result back. Static
 * wrappers read their arguments from slot 1. Instance wrappers first take the DataManager receiver
 * from slot 1, so their own arguments start at slot 2 and their argument counts include the
 * receiver. Each callback returns the number of values it pushed, either 0 or 1, which Lua uses as
 * the result count.
 */
using System;
using UnityEngine;
using SimpleFramework.Manager;
using LuaInterface;

public partial class SimpleFramework_Manager_DataManagerWrap
{
	/// <summary>
	/// Chooses the overload from the number of stack values. With 0 values it calls the
	/// parameterless form, and with 1 it calls the int form. Any other count goes to the error
	/// branch, so GetRandomName(1, 2) from Lua raises an error rather than ignoring the extra
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRandomName(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			string o = SimpleFramework.Manager.DataManager.GetRandomName();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// The Lua number arrives as a double, and the cast drops the fraction, so 3.7 becomes
			// 3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = SimpleFramework.Manager.DataManager.GetRandomName(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// The message names the full method path so the Lua-side error shows which binding
			// rejected the arguments.
			LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.DataManager.GetRandomName");
			return 0;
		}
	}

	/// <summary>
	/// CheckArgsCount requires exactly one stack value. The string is read from slot 1 and the int
	/// result is pushed back as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrySubmitPlayerName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		int o = SimpleFramework.Manager.DataManager.TrySubmitPlayerName(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments, and the whole int array is pushed as a single return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllPortraitID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int[] o = SimpleFramework.Manager.DataManager.GetAllPortraitID();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// The count of 2 covers the receiver in slot 1 plus one int in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInstRedPointByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Reads the receiver from slot 1 under the DataManager type name and casts it to
		// DataManager for the instance call.
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.GetInstRedPointByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Three slots are needed: the receiver, then two ints, read from slots 2 and 3 in the order
	/// they are passed to the method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInstRedPointByChapter(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.GetInstRedPointByChapter(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Only the receiver is expected, so a Lua call passes just the object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIntsRedPoint(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		bool o = obj.GetIntsRedPoint();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns 0 because the static call produces nothing to push back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CountingChapterStars(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		SimpleFramework.Manager.DataManager.CountingChapterStars(arg0);
		return 0;
	}

	/// <summary>
	/// The argument count selects between two overloads with different result types. For example,
	/// one argument such as CheckChapterBonus(5) reaches the uint overload and pushes a number,
	/// while two arguments such as CheckChapterBonus(5, 2) reach the int, int overload and push a
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckChapterBonus(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// Casting the number to uint is what makes the compiler bind this call to the uint
			// overload rather than an int one.
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			int o = SimpleFramework.Manager.DataManager.CheckChapterBonus(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			// In the two-argument branch both values are cast to int to match the second overload.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 =(int) LuaScriptMgr.GetNumber(L, 2);
			bool o = SimpleFramework.Manager.DataManager.CheckChapterBonus(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.DataManager.CheckChapterBonus");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendChapterBonusRequest(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The chapter value is read as uint, in the same way as the one-argument CheckChapterBonus
		// branch.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		SimpleFramework.Manager.DataManager.SendChapterBonusRequest(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChapterStarInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		SimpleFramework.Manager.ChapterStarInfo o = SimpleFramework.Manager.DataManager.GetChapterStarInfo(arg0);
		// The ChapterStarInfo result is pushed with PushValue rather than Push.
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MainCityProcessClick(IntPtr L)
	{
		// Two slots: the receiver and the string passed to MainCityProcessClick.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.MainCityProcessClick(arg0);
		return 0;
	}

	/// <summary>
	/// Three slots: the receiver, an int and a bool read with GetBoolean from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTeamFrameID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetTeamFrameID(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamFrameID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		int o = obj.GetTeamFrameID();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsJumpTeamByQuest(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		bool o = obj.IsJumpTeamByQuest();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

    /// <summary>
    /// Same stack layout as SetTeamFrameID, except that slot 3 is read as an int instead of a bool.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetTeamFrameID_copyId(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        obj.SetTeamFrameID_copyId(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Only the receiver is expected, and the int result is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTeamFrameID_copyId(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
        int o = obj.GetTeamFrameID_copyId();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

	/// <summary>
	/// Even with no method arguments the count must be 1, because the receiver still occupies slot
	/// 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetClickNpcByUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		obj.ResetClickNpcByUI();
		return 0;
	}

	/// <summary>
	/// Receiver plus one int, and a boolean result is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDailyConsumEnery(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.IsDailyConsumEnery(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver plus one boolean from slot 2, with nothing returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUIMoving(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetUIMoving(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowBpTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		obj.ShowBpTips();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideBpTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		obj.HideBpTips();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTextGoState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		// Slot 2 is fetched with GetUnityObject requesting GameObject, and the result is cast to
		// GameObject.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.SetTextGoState(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLeadState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		bool o = obj.IsLeadState();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver-only call that returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DefalultData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		obj.DefalultData();
		return 0;
	}

	/// <summary>
	/// The uint result is pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDrawCodeId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
		uint o = obj.GetDrawCodeId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
    /// <summary>
    /// Receiver-only query, and its boolean result is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsOpenWeb(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
        bool o = obj.IsOpenWeb();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// OpenWeb and CloseWeb both take only the receiver and return nothing, so Lua gets no result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OpenWeb(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
        obj.OpenWeb();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CloseWeb(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.DataManager");
        obj.CloseWeb();
        return 0;
    }
    /// <summary>
    /// Compares two stack values as UnityEngine.Object references.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast yields null for any value that is not a UnityEngine.Object. Two such
        // non-Unity values therefore compare equal, since null == null is true.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses UnityEngine.Object's == operator, which also treats a destroyed object as
        // equal to null.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
