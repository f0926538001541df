/*
 * Exposes LanguageManager to Lua under the same name, with an Instance field that returns the
 * singleton, a zero-argument New, GetClassType and GetKey. The GetKey binding picks its C# call by
 * argument count, matching the optional valueKey parameter.
 */
using System;
using LuaInterface;

public class LanguageManagerWrap
{
    private static Type classType = typeof(LanguageManager);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetKey", new LuaCSFunction(GetKey)),
            new LuaMethod("New", new LuaCSFunction(_CreateLanguageManager)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("Instance", new LuaCSFunction(get_Instance), null),
        };

        LuaScriptMgr.RegisterLib(L, "LanguageManager", typeof(LanguageManager), methods, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateLanguageManager(IntPtr L)
    {
        // New takes no arguments; any other count raises a Lua error.
        if (LuaDLL.lua_gettop(L) == 0)
        {
            LuaScriptMgr.PushObject(L, new LanguageManager());
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: LanguageManager.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Instance(IntPtr L)
    {
        // Pushes the shared singleton, creating it on first access.
        LuaScriptMgr.PushObject(L, LanguageManager.Instance);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetKey(IntPtr L)
    {
        // The count includes self, since GetKey is called with method syntax.
        int argCount = LuaDLL.lua_gettop(L);

        // Two arguments, self and key, leave valueKey at its default "mValue0".
        if (argCount == 2)
        {
            LanguageManager self = (LanguageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LanguageManager");
            string key = LuaScriptMgr.GetLuaString(L, 2);
            LuaScriptMgr.Push(L, self.GetKey(key));
            return 1;
        }

        // Three arguments also pass valueKey, read from index 3.
        if (argCount == 3)
        {
            LanguageManager self = (LanguageManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LanguageManager");
            string key = LuaScriptMgr.GetLuaString(L, 2);
            string valueKey = LuaScriptMgr.GetLuaString(L, 3);
            LuaScriptMgr.Push(L, self.GetKey(key, valueKey));
            return 1;
        }

        // Any other argument count raises a Lua error.
        LuaDLL.luaL_error(L, "invalid arguments to method: LanguageManager.GetKey");
        return 0;
    }
}
