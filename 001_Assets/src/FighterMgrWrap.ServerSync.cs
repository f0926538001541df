/*
 * Lua-callable entry points that pass combat sync calls from scripts to FighterMgr. Every function
 * follows one pattern: check the exact argument count on the Lua stack, read the receiver and
 * arguments by fixed stack position, call the matching FighterMgr member, push any result, and
 * return how many values it pushed. Instance wrappers expect the FighterMgr at stack index 1, as
 * Lua's colon call syntax supplies it, so their arguments start at index 2. Wrappers for static
 * FighterMgr members read their arguments from index 1. No state is kept here between calls.
 */
using UnityEngine;
using System;
using LuaInterface;
using System.Collections.Generic;

public partial class FighterMgrWrap
{
    /// <summary>
    /// The MonoPInvokeCallback attribute marks each wrapper as a LuaCSFunction callback.
    /// Ahead-of-time compiled builds need this to give the native Lua runtime an entry point it can
    /// call through a function pointer. Every wrapper in this class carries it for that reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendAttrToServerByDead(IntPtr L)
    {
        // Two slots: the FighterMgr receiver at 1 and a Unit at 2. A call with one argument too
        // many or too few fails here, before anything is read.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
        obj.SendAttrToServerByDead(arg0);
        // Returning 0 tells Lua that nothing was pushed, so the script call yields no values.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendMoveToServer(IntPtr L)
    {
        // Only the receiver is expected. A script calling mgr:SendMoveToServer(x) puts two values
        // on the stack and fails this count check.
        LuaScriptMgr.CheckArgsCount(L, 1);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        obj.SendMoveToServer();
        return 0;
    }    


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendRobitMoveToServer(IntPtr L)
    {
        // Same shape as SendMoveToServer: the receiver alone, with no result pushed.
        LuaScriptMgr.CheckArgsCount(L, 1);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        obj.SendRobitMoveToServer();
        return 0;
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveMoveFromServer(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        // The message at slot 2 is read with GetNetObject and then cast, whereas units in this
        // class are read with GetUnityObject. Each kind of stack value goes through its own
        // reader.
        PlayerMoveNotify arg0 = (PlayerMoveNotify)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerMoveNotify));
        obj.ReceiveMoveFromServer(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SkillServerHandle(IntPtr L)
    {
        // Five slots: the receiver, two Units at 2 and 3, then two integers at 4 and 5.
        LuaScriptMgr.CheckArgsCount(L, 5);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 3, typeof(Unit));
        // Lua numbers arrive as doubles, and the (int) cast truncates toward zero. A script
        // passing 3.7 delivers 3, and -3.7 delivers -3.
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
        int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
        bool o = obj.SkillServerHandle(arg0, arg1, arg2, arg3);
        // The bool result goes onto the stack, and returning 1 tells Lua to take exactly that one
        // value, so the script receives true or false.
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendUseSkillToServer(IntPtr L)
    {
        // Same five slots as SkillServerHandle. This FighterMgr call returns nothing, so no value
        // is pushed and the wrapper returns 0.
        LuaScriptMgr.CheckArgsCount(L, 5);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 3, typeof(Unit));
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
        int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
        obj.SendUseSkillToServer(arg0, arg1, arg2, arg3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveUseSkillFromServer(IntPtr L)
    {
        // Three slots: the receiver, the ClientFightInfo message, and a boolean flag that is
        // passed through as the second argument. ReceiveMonsterStartMoveFromServer uses the same
        // shape.
        LuaScriptMgr.CheckArgsCount(L, 3);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
        obj.ReceiveUseSkillFromServer(arg0,arg1);
        return 0;
    }            
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendRotationToServer(IntPtr L)
    {
        // Three slots: the receiver, a Unit, and one integer.
        LuaScriptMgr.CheckArgsCount(L, 3);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
        // Any fractional part of the number at slot 3 is dropped before SendRotationToServer sees
        // it. For example, 90.9 arrives as 90.
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        obj.SendRotationToServer(arg0,arg1);
        return 0;
    }        

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveRotationFromServer(IntPtr L)
    {
        // Receiver plus one ClientFightInfo. Most Receive wrappers below share this two-slot shape
        // and push nothing.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveRotationFromServer(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendMonsterStartMoveToServer(IntPtr L)
    {
        // Three slots: the receiver and two Units. The bool that FighterMgr returns is handed back
        // to the script as one result.
        LuaScriptMgr.CheckArgsCount(L, 3);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 3, typeof(Unit));
        bool o = obj.SendMonsterStartMoveToServer(arg0, arg1);
        LuaScriptMgr.Push(L, o);
        return 1;
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendMonsterStopMoveToServer(IntPtr L)
    {
        // Identical stack layout to SendMonsterStartMoveToServer. The two wrappers differ only in
        // which FighterMgr member they call.
        LuaScriptMgr.CheckArgsCount(L, 3);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 3, typeof(Unit));
        bool o = obj.SendMonsterStopMoveToServer(arg0, arg1);
        LuaScriptMgr.Push(L, o);
        return 1;
    }    


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendMonsterRoundInRoleMoveToServer(IntPtr L)
    {
        // Four slots: the receiver, two Units, and a point list at slot 4.
        LuaScriptMgr.CheckArgsCount(L, 4);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 3, typeof(Unit));
        // The point list is fetched as a bridged .NET object through GetNetObject and cast to
        // List<Vector3>. Here a list object is expected at slot 4, not loose numbers.
        List<Vector3> arg2 = (List<Vector3>)LuaScriptMgr.GetNetObject(L, 4, typeof(List<Vector3>));
        bool o = obj.SendMonsterRoundInRoleMoveToServer(arg0, arg1, arg2);
        LuaScriptMgr.Push(L, o);
        return 1;
    }    

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendMonsterLeftRightToRoleMoveToServer(IntPtr L)
    {
        // Same four-slot layout as SendMonsterRoundInRoleMoveToServer, including the List<Vector3>
        // at slot 4. Only the FighterMgr member differs.
        LuaScriptMgr.CheckArgsCount(L, 4);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 3, typeof(Unit));
        List<Vector3> arg2 = (List<Vector3>)LuaScriptMgr.GetNetObject(L, 4, typeof(List<Vector3>));
        bool o = obj.SendMonsterLeftRightToRoleMoveToServer(arg0, arg1, arg2);
        LuaScriptMgr.Push(L, o);
        return 1;
    }    
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveMonsterStartMoveFromServer(IntPtr L)
    {
        // Unlike the stop, round and left-right receive wrappers, this one takes a third slot
        // holding a boolean flag.
        LuaScriptMgr.CheckArgsCount(L, 3);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
        obj.ReceiveMonsterStartMoveFromServer(arg0,arg1);
        return 0;
    }        
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveMonsterStopMoveFromServer(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveMonsterStopMoveFromServer(arg0);
        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveMonsterRoundInRoleMoveFromServer(IntPtr L)
    {
        // Receiver plus ClientFightInfo. This wrapper returns 0, so the script gets no value back.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveMonsterRoundInRoleMoveFromServer(arg0);
        return 0;
    }    

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveMonsterLeftRightToRoleMoveFromServer(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveMonsterLeftRightToRoleMoveFromServer(arg0);
        return 0;
    }    

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendMissToServer(IntPtr L)
    {
        // Four slots: the receiver, two Units, and an integer whose fractional part is truncated
        // by the cast at slot 4.
        LuaScriptMgr.CheckArgsCount(L, 4);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 3, typeof(Unit));
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);    
        // The bool result is pushed and 1 is returned, so the script gets the outcome of the send.
        bool o = obj.SendMissToServer(arg0, arg1, arg2);
        LuaScriptMgr.Push(L, o);            
        return 1;
    }    
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveMissFromServer(IntPtr L)
    {
        // Receiver plus ClientFightInfo. This is the receiving counterpart of SendMissToServer in
        // name, and nothing is returned to Lua.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveMissFromServer(arg0);
        return 0;
    }    
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendHpToServer(IntPtr L)
    {
        // SendHpToServer is a static FighterMgr member, so there is no receiver and all eleven
        // slots are arguments starting at index 1. A script must call it with dot syntax. A colon
        // call would add the object as a twelfth value and fail this count.
        LuaScriptMgr.CheckArgsCount(L, 11);
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
        Unit arg2 = (Unit)LuaScriptMgr.GetUnityObject(L, 3, typeof(Unit));
        // Five booleans occupy slots 4 through 8 and are read strictly in order. Because they
        // share one type, passing them in the wrong order is not caught by any check and silently
        // changes which flag means what.
        bool arg3 = LuaScriptMgr.GetBoolean(L, 4);
        bool arg4 = LuaScriptMgr.GetBoolean(L, 5);
        bool arg5 = LuaScriptMgr.GetBoolean(L, 6);
        bool arg6 = LuaScriptMgr.GetBoolean(L, 7);
        bool arg7 = LuaScriptMgr.GetBoolean(L, 8);
        // Slot 9 is another integer, truncated toward zero like the one in slot 1. Slot 10 is a
        // further boolean.
        int arg8 = (int)LuaScriptMgr.GetNumber(L, 9);
        bool arg9 = LuaScriptMgr.GetBoolean(L, 10);
        // The request object at slot 11 is read with GetNetObject, the same reader used for
        // ClientFightInfo messages, and is passed last.
        CheckClientFightReq arg10 = (CheckClientFightReq)LuaScriptMgr.GetNetObject(L, 11, typeof(CheckClientFightReq));
        bool o = FighterMgr.SendHpToServer(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9,arg10);
        LuaScriptMgr.Push(L, o);        
        return 1;
    }  
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReCalDamageValue(IntPtr L)
    {
        // Nine slots: the receiver plus eight arguments. The arguments follow SendHpToServer's
        // first eight parameters (an int, two Units, five booleans) but lack its trailing int,
        // bool and request object.
        LuaScriptMgr.CheckArgsCount(L, 9);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 3, typeof(Unit));
        Unit arg2 = (Unit)LuaScriptMgr.GetUnityObject(L, 4, typeof(Unit));
        bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
        bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
        bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
        bool arg6 = LuaScriptMgr.GetBoolean(L, 8);
        bool arg7 = LuaScriptMgr.GetBoolean(L, 9);
        // The int result is pushed as a Lua number, and returning 1 hands that single number back
        // to the script.
        int o = obj.ReCalDamageValue(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AskOpponentPvpHp(IntPtr L)
    {
        // AskOpponentPvpHp, TellOpponentPvpHp, AskPvpOver and RemoveGuidePoint all take the
        // receiver plus one ClientFightInfo and return nothing to Lua.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.AskOpponentPvpHp(arg0);
        return 0;
    }    
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TellOpponentPvpHp(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.TellOpponentPvpHp(arg0);
        return 0;
    }    
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AskPvpOver(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.AskPvpOver(arg0);
        return 0;
    }

    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveGuidePoint(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.RemoveGuidePoint(arg0);
        return 0;
    }  


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int onMulPVEDamageRes(IntPtr L)
    {
        // Two slots: the receiver and the payload at slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        // The payload at slot 2 is read as an array of numbers typed as byte and handed to
        // onMulPVEDamageRes as a byte[].
        byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
        obj.onMulPVEDamageRes(arg0);
        return 0;
    } 
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDamageInfo(IntPtr L)
    {
        // Only the receiver is needed, because the damage data comes from the FighterMgr instance
        // itself.
        LuaScriptMgr.CheckArgsCount(L, 1);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        MulDamageInfo[] o = obj.GetDamageInfo();
        // PushArray places the whole MulDamageInfo array on the stack as a single value. The
        // return count is therefore 1 whatever the array length, and a zero-length array still
        // counts as one result.
        LuaScriptMgr.PushArray(L, o);
        return 1;
    }
    
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveHpFromServer(IntPtr L)
    {
        // Receiver plus ClientFightInfo. This is the same two-slot shape as the other HP and PvP
        // receive wrappers.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveHpFromServer(arg0);
        return 0;
    }  

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendMpToServer(IntPtr L)
    {
        // A static FighterMgr member, so there is no receiver: slot 1 is a Unit and slot 2 an
        // integer. Nothing is pushed, so the script gets no result.
        LuaScriptMgr.CheckArgsCount(L, 2);
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
        FighterMgr.SendMpToServer(arg0, arg1);
        return 0;
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveMpFromServer(IntPtr L)
    {
        // Receiver plus ClientFightInfo, with no value returned to Lua.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveMpFromServer(arg0);
        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendAttributeToServer(IntPtr L)
    {
        // A static call with four slots starting at index 1: a Unit, two integers, and a boolean
        // at slot 4.
        LuaScriptMgr.CheckArgsCount(L, 4);
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
        bool arg3 = LuaScriptMgr.GetBoolean(L, 4);
        bool o = FighterMgr.SendAttributeToServer(arg0, arg1, arg2, arg3);
        LuaScriptMgr.Push(L, o);
        return 1;
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveAttrFromServer(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveAttrFromServer(arg0);
        return 0;
    }      
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendAttributeSetToServer(IntPtr L)
    {
        // Same layout as SendAttributeToServer, except that slot 4 is read as an integer instead
        // of a boolean.
        LuaScriptMgr.CheckArgsCount(L, 4);
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
        int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);      
        bool o = FighterMgr.SendAttributeSetToServer(arg0, arg1, arg2, arg3);
        LuaScriptMgr.Push(L, o);
        return 1;
    }    
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveAttrSetFromServer(IntPtr L)
    {
        // Receiver plus ClientFightInfo, the instance-side counterpart of the static
        // SendAttributeSetToServer.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveAttrSetFromServer(arg0);
        return 0;
    }         
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendBuffToServer(IntPtr L)
    {
        // A static call with five slots from index 1: two Units followed by three integers.
        LuaScriptMgr.CheckArgsCount(L, 5);
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));        
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
        int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
        int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
        bool o = FighterMgr.SendBuffToServer(arg0, arg1, arg2, arg3, arg4);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendSetBuffToServer(IntPtr L)
    {
        // Stack layout identical to SendBuffToServer. The two wrappers differ only in the
        // FighterMgr member they call.
        LuaScriptMgr.CheckArgsCount(L, 5);
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));        
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
        int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
        int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
        bool o = FighterMgr.SendSetBuffToServer(arg0, arg1, arg2, arg3, arg4);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveBuffFromServer(IntPtr L)
    {
        // Receiver plus ClientFightInfo, with nothing pushed.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveBuffFromServer(arg0);
        return 0;
    }        
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendStateToServer(IntPtr L)
    {
        // A static call with three slots: two Units and an integer at slot 3. The returned bool is
        // pushed as the one result.
        LuaScriptMgr.CheckArgsCount(L, 3);
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));        
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);        
        bool o = FighterMgr.SendStateToServer(arg0, arg1, arg2);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveStateFromServer(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveStateFromServer(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendStateRemoveToServer(IntPtr L)
    {
        // SendStateRemoveToServer and SendRemoveBuffToServer share this static two-slot layout of
        // a Unit then an integer.
        LuaScriptMgr.CheckArgsCount(L, 2);
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);        
        bool o = FighterMgr.SendStateRemoveToServer(arg0, arg1);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveStateRemoveFromServer(IntPtr L)
    {
        // Receiver plus ClientFightInfo, with no result returned to Lua.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveStateRemoveFromServer(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendRemoveBuffToServer(IntPtr L)
    {
        // A static call with the same Unit-plus-integer layout as SendStateRemoveToServer.
        LuaScriptMgr.CheckArgsCount(L, 2);
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);        
        bool o = FighterMgr.SendRemoveBuffToServer(arg0, arg1);
        LuaScriptMgr.Push(L, o);
        return 1;
    }    

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveRemoveBuffFromServer(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveRemoveBuffFromServer(arg0);
        return 0;
    }        
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendMapItemDamageToServer(IntPtr L)
    {
        // A static call with two slots: a Unit and a numeric identifier.
        LuaScriptMgr.CheckArgsCount(L, 2);
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
        // The number comes from Lua as a double, so an identifier arrives exactly only up to 2^53
        // (9007199254740992). Larger values are already rounded before the ulong cast.
        ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 2);
        bool o = FighterMgr.SendMapItemDamageToServer(arg0, arg1);
        LuaScriptMgr.Push(L, o);
        return 1;
    }    

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveMapItemDamageFromServer(IntPtr L)
    {
        // Receiver plus ClientFightInfo, with nothing pushed.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveMapItemDamageFromServer(arg0);
        return 0;
    }        

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendSkillToServer(IntPtr L)
    {
        // A static call whose four arguments match SendUseSkillToServer's (two Units, two
        // integers) but start at index 1 with no receiver. The bool result is returned to the
        // script.
        LuaScriptMgr.CheckArgsCount(L, 4);
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
        int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
        bool o = FighterMgr.SendSkillToServer(arg0, arg1, arg2, arg3);
        LuaScriptMgr.Push(L, o);
        return 1;
    }    
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReceiveTriggerSkillFromServer(IntPtr L)
    {
        // Receiver plus ClientFightInfo. The wrapper returns 0.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
        ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
        obj.ReceiveTriggerSkillFromServer(arg0);
        return 0;
    }        
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendSummonToServer(IntPtr L)
    {
        // A static call with nine slots from index 1: two Units, two integers, four floats in
        // slots 5 to 8, and a final integer in slot 9.
        LuaScriptMgr.CheckArgsCount(L, 9);
        Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
        Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
        int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
        // Each double from Lua is narrowed to float, which keeps about seven significant digits.
        // For example, 0.1 becomes 0.100000001490116.
        float arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
        float arg5 = (float)LuaScriptMgr.GetNumber(L, 6);
        float arg6 = (float)LuaScriptMgr.GetNumber(L, 7);
        float arg7 = (float)LuaScriptMgr.GetNumber(L, 8);
        // Slot 9 is truncated to an integer like the other int arguments. The bool from
        // SendSummonToServer is then pushed as the single result.
        int arg8 = (int)LuaScriptMgr.GetNumber(L, 9);
        bool o = FighterMgr.SendSummonToServer(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
        LuaScriptMgr.Push(L, o);
        return 1;
    }            
}
