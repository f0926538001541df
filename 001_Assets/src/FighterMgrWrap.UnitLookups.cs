/*
 * Lua-callable bridge functions that expose FighterMgr's summon, skill-change, state and
 * unit-lookup methods to scripts. Each one reads its arguments from the Lua stack, casts them to
 * the C# types the target method takes, and calls that method. It pushes any result back onto the
 * stack and returns how many values it pushed. Instance methods expect the FighterMgr object at
 * stack slot 1, so Lua calls them with colon syntax; the static ones start reading arguments at
 * slot 1.
 */
using System;
using LuaInterface;

public partial class FighterMgrWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReceiveSummonFromServer(IntPtr L)
	{
		// Two arguments are required: the FighterMgr receiver in slot 1 and the message in slot 2.
		// A mismatch is reported by CheckArgsCount before any conversion runs.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveSummonFromServer(arg0);
		// Returning 0 tells Lua this call yields no values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReceiveGetOtherStateFromServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveGetOtherStateFromServer(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendSummonMonsterToServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
		obj.SendSummonMonsterToServer(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendSummonMonsterSkillToServer(IntPtr L)
	{
		// The static FighterMgr method has no receiver, so all eight stack slots are real
		// arguments.
		LuaScriptMgr.CheckArgsCount(L, 8);
		Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
		// Lua numbers arrive as doubles and are narrowed by plain casts, so a fractional value
		// such as 2.7 becomes the int 2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
		float arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
		int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
		int arg6 = (int)LuaScriptMgr.GetNumber(L, 7);
		int arg7 = (int)LuaScriptMgr.GetNumber(L, 8);
		bool o = FighterMgr.SendSummonMonsterSkillToServer(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
		// The bool result is pushed and the return of 1 tells Lua that one value is on the stack.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReceiveSummonMonsterSkillFromServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveSummonMonsterSkillFromServer(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendSkillChangeToServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
		// Slots 2 and 3 are Lua tables converted element by element into int arrays.
		int[] arg1 = LuaScriptMgr.GetArrayNumber<int>(L, 2);
		int[] arg2 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		bool o = FighterMgr.SendSkillChangeToServer(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReceiveSkillChangeFromServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveSkillChangeFromServer(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayByFighterUid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The uid travels as a Lua double before the ulong cast, so it must be a whole number that
		// a double holds exactly (no larger than 2^53).
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		Unit o = obj.GetPlayByFighterUid(arg0);
		// The cast to UnityEngine.Object picks the Push overload for Unity objects.
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUnitByInstanceID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Unit o = obj.GetUnitByInstanceID(arg0);
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUnitByUID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		Unit o = obj.GetUnitByUID(arg0);
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUnitIndexByUid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		// An int result is pushed as a plain Lua number, unlike the Unit results, which go through
		// the Unity-object Push.
		int o = obj.GetUnitIndexByUid(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUnitByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Unit o = obj.GetUnitByIndex(arg0);
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onMulPVENpcDiedCallBack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		MulPVENpcDieRes arg0 = (MulPVENpcDieRes)LuaScriptMgr.GetNetObject(L, 2, typeof(MulPVENpcDieRes));
		obj.onMulPVENpcDiedCallBack(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveNpc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveNpc(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReStoreState(IntPtr L)
	{
		// Only the receiver is passed, so the count is 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.ReStoreState();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// `as` turns any value that is not a UnityEngine.Object into null, so two such values
		// compare equal below.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == is used, so a destroyed object compares equal to
		// null.
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
