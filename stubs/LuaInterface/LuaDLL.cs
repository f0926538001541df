// Stand-in for uLua's LuaInterface.LuaDLL and LuaTypes: the few raw Lua calls the wraps make,
// handed to KeraLua (Lua 5.4). Not uLua.
using System;
using KeraLua;

namespace LuaInterface
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr L) => Lua.FromIntPtr(L).GetTop();

        public static LuaTypes lua_type(IntPtr L, int index) => (LuaTypes)Lua.FromIntPtr(L).Type(index);

        public static double lua_tonumber(IntPtr L, int index) => Lua.FromIntPtr(L).ToNumber(index);

        public static bool lua_toboolean(IntPtr L, int index) => Lua.FromIntPtr(L).ToBoolean(index);

        /// <summary>
        /// Raises a Lua error with this message. It does not return: it throws, the C# function the
        /// script called catches it on its way out, and the script sees a plain Lua error (pcall
        /// catches it). lua_error itself is never called from C#, so no longjmp crosses managed code.
        /// </summary>
        public static int luaL_error(IntPtr L, string message) => throw new LuaScriptException(message);
    }
}
