// Stand-in for uLua's registration types: LuaCSFunction, MonoPInvokeCallbackAttribute,
// LuaMethod and LuaField (the last two in the global namespace, as the wraps use them). Not uLua.
using System;
using LuaInterface;

namespace LuaInterface
{
    /// <summary>A C# function Lua calls: reads its arguments from L, pushes results, returns their count.</summary>
    public delegate int LuaCSFunction(IntPtr L);

    /// <summary>Marks functions handed to native code (meaningful to Unity's AOT; here only a marker).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}

public struct LuaMethod
{
    public string name;
    public LuaCSFunction func;

    public LuaMethod(string name, LuaCSFunction func)
    {
        this.name = name;
        this.func = func;
    }
}

public struct LuaField
{
    public string name;
    public LuaCSFunction getter;
    public LuaCSFunction setter;

    public LuaField(string name, LuaCSFunction getter, LuaCSFunction setter)
    {
        this.name = name;
        this.getter = getter;
        this.setter = setter;
    }
}
