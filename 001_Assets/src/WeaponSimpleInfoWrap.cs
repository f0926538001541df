/*
 * Exposes WeaponSimpleInfo to Lua as a binding whose base type is BaseMsg. Lua code can create
 * one, read and assign its three numeric fields weaponId, weaponLevel and weaponStar, and call
 * Read or Write with a CReadStream or CWriteStream. Register must run against a Lua state before
 * scripts use the name WeaponSimpleInfo. Each callback takes its arguments from the stack of L and
 * returns how many values it pushed back.
 */
using System;
using LuaInterface;

public class WeaponSimpleInfoWrap
{
    static Type classType = typeof(WeaponSimpleInfo);

    public static void Register(IntPtr L)
    {
        // Names in this table become functions of the registered WeaponSimpleInfo library; Read
        // and Write forward to the object's own stream methods.
        LuaMethod[] regs = new LuaMethod[]{
            new LuaMethod("Read", Read),
            new LuaMethod("Write", Write),
            new LuaMethod("New", _CreateWeaponSimpleInfo),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each field pairs a getter with a setter, so Lua can both read and assign all three
        // members.
        LuaField[] fields = new LuaField[]{
            new LuaField("weaponId", get_weaponId, set_weaponId),
            new LuaField("weaponLevel", get_weaponLevel, set_weaponLevel),
            new LuaField("weaponStar", get_weaponStar, set_weaponStar),
        };

        LuaScriptMgr.RegisterLib(L, "WeaponSimpleInfo", typeof(WeaponSimpleInfo), regs, fields, typeof(BaseMsg));
    }

    /// <summary>
    /// Only the parameterless constructor is bound. New() returns a fresh WeaponSimpleInfo, while
    /// New(1) or any other call with arguments raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateWeaponSimpleInfo(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            WeaponSimpleInfo obj = new WeaponSimpleInfo();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: WeaponSimpleInfo.New");
        return 0;
    }

    /// <summary>
    /// Returns the Type cached in classType, giving Lua the .NET type object for WeaponSimpleInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// The weaponLevel and weaponStar getters below repeat this same lookup and null check for
    /// their own field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_weaponId(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        WeaponSimpleInfo v = (WeaponSimpleInfo)obj;

        // A null self means slot 1 held no WeaponSimpleInfo. The error text depends on whether Lua
        // passed a plain table or some other value, such as nil.
        if (v == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name weaponId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index weaponId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, v.weaponId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_weaponLevel(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        WeaponSimpleInfo v = (WeaponSimpleInfo)obj;

        if (v == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name weaponLevel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index weaponLevel on a nil value");
            }
        }

        LuaScriptMgr.Push(L, v.weaponLevel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_weaponStar(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        WeaponSimpleInfo v = (WeaponSimpleInfo)obj;

        if (v == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name weaponStar");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index weaponStar on a nil value");
            }
        }

        LuaScriptMgr.Push(L, v.weaponStar);
        return 1;
    }

    /// <summary>
    /// Setters take the object from slot 1 and the new value from slot 3, leaving slot 2 unread.
    /// They return 0 because an assignment pushes nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_weaponId(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        WeaponSimpleInfo v = (WeaponSimpleInfo)obj;

        if (v == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name weaponId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index weaponId on a nil value");
            }
        }

        // The cast to uint drops any fractional part of the Lua number, so assigning 5.9 stores 5.
        v.weaponId = (uint)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_weaponLevel(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        WeaponSimpleInfo v = (WeaponSimpleInfo)obj;

        if (v == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name weaponLevel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index weaponLevel on a nil value");
            }
        }

        // Uses the same truncating cast as weaponId: a level of 12.0 stores 12, and so does 12.5.
        v.weaponLevel = (uint)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_weaponStar(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        WeaponSimpleInfo v = (WeaponSimpleInfo)obj;

        if (v == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name weaponStar");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index weaponStar on a nil value");
            }
        }

        // weaponStar follows the same conversion rule as the other two setters.
        v.weaponStar = (uint)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Requires exactly two arguments, the WeaponSimpleInfo and a CReadStream, and hands the stream
    /// to the object's own Read method. Nothing is returned to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Read(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        WeaponSimpleInfo self = (WeaponSimpleInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "WeaponSimpleInfo");
        CReadStream arg0 = (CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CReadStream));
        self.Read(arg0);
        return 0;
    }

    /// <summary>
    /// Mirrors Read: it checks for the object plus a CWriteStream, passes the stream to the
    /// object's Write and pushes no result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Write(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        WeaponSimpleInfo self = (WeaponSimpleInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "WeaponSimpleInfo");
        CWriteStream arg0 = (CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CWriteStream));
        self.Write(arg0);
        return 0;
    }
}
