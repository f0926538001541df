// Stand-in for uLua's LuaScriptMgr stack helpers: what the wraps push to and read from the Lua
// stack, and their type checks. Not uLua.
using System;
using System.Runtime.InteropServices;
using KeraLua;
using LuaInterface;
using LuaFunction = LuaInterface.LuaFunction;

public partial class LuaScriptMgr
{
    // ---- push ----

    /// <summary>Pushes any value as PushVarObject does.</summary>
    public static void Push(IntPtr L, object o) => PushVarObject(L, o);

    /// <summary>
    /// nil for null (and destroyed engine objects), Lua numbers for numbers (whole ones as
    /// integers), strings, booleans, the referenced value for LuaFunction/LuaTable, a table for
    /// arrays, and userdata for everything else, enums included.
    /// </summary>
    public static void PushVarObject(IntPtr L, object o)
    {
        Lua lua = Lua.FromIntPtr(L);
        UnityEngine.Object unityObject = o as UnityEngine.Object;
        if (o == null || ((object)unityObject != null && unityObject == null))
        {
            lua.PushNil();
            return;
        }
        if (o is Enum)
        {
            Get(L).PushUserData(lua, o);
            return;
        }
        switch (Type.GetTypeCode(o.GetType()))
        {
            case TypeCode.String: lua.PushString((string)o); return;
            case TypeCode.Boolean: lua.PushBoolean((bool)o); return;
            case TypeCode.Char: lua.PushInteger((char)o); return;
            case TypeCode.SByte:
            case TypeCode.Byte:
            case TypeCode.Int16:
            case TypeCode.UInt16:
            case TypeCode.Int32:
            case TypeCode.UInt32:
            case TypeCode.Int64: lua.PushInteger(Convert.ToInt64(o)); return;
            case TypeCode.UInt64:
            case TypeCode.Single:
            case TypeCode.Double:
            case TypeCode.Decimal: PushNumber(lua, Convert.ToDouble(o)); return;
        }
        LuaBase reference = o as LuaBase;
        if (reference != null) reference.PushSelf(lua);
        else if (o is Array) PushArray(L, (Array)o);
        else Get(L).PushUserData(lua, o);
    }

    /// <summary>Whole numbers go in as Lua integers, so scripts print 3 and not 3.0 as under Lua 5.1.</summary>
    static void PushNumber(Lua lua, double d)
    {
        if (d == Math.Floor(d) && Math.Abs(d) < 9007199254740992.0) lua.PushInteger((long)d);
        else lua.PushNumber(d);
    }

    /// <summary>Pushes the object itself as userdata (nil for null).</summary>
    public static void PushObject(IntPtr L, object o)
    {
        if (o == null) Lua.FromIntPtr(L).PushNil();
        else Get(L).PushUserData(Lua.FromIntPtr(L), o);
    }

    /// <summary>Pushes a boxed struct as userdata.</summary>
    public static void PushValue(IntPtr L, object o) => PushObject(L, o);

    /// <summary>Pushes a new table holding the elements (from index 1), each pushed as PushVarObject.</summary>
    public static void PushArray(IntPtr L, Array array)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (array == null)
        {
            lua.PushNil();
            return;
        }
        lua.CheckStack(2);
        lua.CreateTable(array.Length, 0);
        for (int i = 0; i < array.Length; i++)
        {
            PushVarObject(L, array.GetValue(i));
            lua.RawSetInteger(-2, i + 1);
        }
    }

    // ---- read ----

    /// <summary>The C# object of a userdata pushed by this manager; null for anything else.</summary>
    public static object GetLuaObject(IntPtr L, int index)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (lua.Type(index) != LuaType.UserData || !lua.GetMetaTable(index)) return null;
        lua.PushLightUserData(ErrorMarker);
        bool ours = lua.RawGet(-2) == LuaType.Boolean;
        lua.Pop(2);
        if (!ours) return null;
        LuaScriptMgr mgr = Get(L);
        int slot = Marshal.ReadInt32(lua.ToUserData(index));
        return slot < mgr.objects.Count ? mgr.objects[slot] : null;
    }

    public static double GetNumber(IntPtr L, int index)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (!lua.IsNumber(index)) ArgError(L, index, "number");
        return lua.ToNumber(index);
    }

    public static bool GetBoolean(IntPtr L, int index)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (lua.Type(index) != LuaType.Boolean) ArgError(L, index, "boolean");
        return lua.ToBoolean(index);
    }

    /// <summary>GetLuaString, but a value with no string form (nil included) is a Lua error.</summary>
    public static string GetString(IntPtr L, int index)
    {
        string s = GetLuaString(L, index);
        if (s == null) ArgError(L, index, "string");
        return s;
    }

    /// <summary>Strings as they are; numbers, booleans and objects in their string form; null otherwise.</summary>
    public static string GetLuaString(IntPtr L, int index)
    {
        Lua lua = Lua.FromIntPtr(L);
        switch (lua.Type(index))
        {
            case LuaType.String:
                return lua.ToString(index, false);
            case LuaType.Number:
                lua.PushCopy(index);
                string s = lua.ToString(-1, false);
                lua.Pop(1);
                return s;
            case LuaType.Boolean:
                return lua.ToBoolean(index).ToString();
            case LuaType.UserData:
                object o = GetLuaObject(L, index);
                return o == null ? null : o.ToString();
        }
        return null;
    }

    /// <summary>The value converted to t (nil gives null); a Lua error when it is not of that type.</summary>
    public static object GetNetObject(IntPtr L, int index, Type t)
    {
        object value;
        if (!Get(L).TryGet(Lua.FromIntPtr(L), index, t, out value)) ArgError(L, index, t.Name);
        return value;
    }

    /// <summary>
    /// The object at index (self of an instance call); a Lua error when it is missing or not of the
    /// class registered under typeName.
    /// </summary>
    public static object GetNetObjectSelf(IntPtr L, int index, string typeName)
    {
        object o = GetLuaObject(L, index);
        Type t;
        if (o == null || (Get(L).libTypes.TryGetValue(typeName, out t) && !t.IsInstanceOfType(o)))
            LuaDLL.luaL_error(L, typeName + " expected, got " + Describe(L, index));
        return o;
    }

    /// <summary>GetNetObjectSelf for engine objects; a destroyed one is an error too.</summary>
    public static object GetUnityObjectSelf(IntPtr L, int index, string typeName)
    {
        object o = GetNetObjectSelf(L, index, typeName);
        UnityEngine.Object unityObject = o as UnityEngine.Object;
        if ((object)unityObject != null && unityObject == null) LuaDLL.luaL_error(L, typeName + " expected, got a destroyed object");
        return o;
    }

    /// <summary>GetNetObject for engine objects; a destroyed one reads as null.</summary>
    public static object GetUnityObject(IntPtr L, int index, Type t)
    {
        object o = GetNetObject(L, index, t);
        UnityEngine.Object unityObject = o as UnityEngine.Object;
        return (object)unityObject != null && unityObject == null ? null : o;
    }

    /// <summary>Any Lua value as C#: double, string, bool, LuaTable, LuaFunction, the object of a userdata, or null.</summary>
    public static object GetVarObject(IntPtr L, int index)
    {
        Lua lua = Lua.FromIntPtr(L);
        switch (lua.Type(index))
        {
            case LuaType.Number: return lua.ToNumber(index);
            case LuaType.String: return lua.ToString(index, false);
            case LuaType.Boolean: return lua.ToBoolean(index);
            case LuaType.Table: return Get(L).NewRef(lua, index, true);
            case LuaType.Function: return Get(L).NewRef(lua, index, false);
            case LuaType.UserData: return GetLuaObject(L, index);
            case LuaType.LightUserData: return lua.ToUserData(index);
        }
        return null;
    }

    /// <summary>count values from index on, each as GetVarObject (empty when count is 0).</summary>
    public static object[] GetParamsObject(IntPtr L, int index, int count)
    {
        object[] values = new object[Math.Max(count, 0)];
        for (int i = 0; i < values.Length; i++) values[i] = GetVarObject(L, index + i);
        return values;
    }

    /// <summary>count values from index on, each as GetString.</summary>
    public static string[] GetParamsString(IntPtr L, int index, int count)
    {
        string[] values = new string[Math.Max(count, 0)];
        for (int i = 0; i < values.Length; i++) values[i] = GetString(L, index + i);
        return values;
    }

    /// <summary>A function argument; nil gives null, anything else but a function is a Lua error.</summary>
    public static LuaFunction GetLuaFunction(IntPtr L, int index)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (lua.IsNoneOrNil(index)) return null;
        if (lua.Type(index) != LuaType.Function) ArgError(L, index, "function");
        return ToLuaFunction(L, index);
    }

    /// <summary>A reference to the value at index as a LuaFunction, unchecked.</summary>
    public static LuaFunction ToLuaFunction(IntPtr L, int index)
    {
        return (LuaFunction)Get(L).NewRef(Lua.FromIntPtr(L), index, false);
    }

    /// <summary>A table of numbers as T[] (or a T[] object; nil gives null).</summary>
    public static T[] GetArrayNumber<T>(IntPtr L, int index) => (T[])GetNetObject(L, index, typeof(T[]));

    /// <summary>A table of strings (numbers taken in their string form) as string[].</summary>
    public static string[] GetArrayString(IntPtr L, int index) => (string[])GetNetObject(L, index, typeof(string[]));

    /// <summary>A table of values convertible to T as T[].</summary>
    public static T[] GetArrayObject<T>(IntPtr L, int index) => (T[])GetNetObject(L, index, typeof(T[]));

    /// <summary>
    /// Converts the value at index to t: nil to null (reference types), numbers to numeric types
    /// (whole part for integer types) and enums, numbers and strings to string, tables to LuaTable
    /// or arrays, functions to LuaFunction, userdata whose object is a t.
    /// </summary>
    internal bool TryGet(Lua lua, int index, Type t, out object value)
    {
        value = null;
        index = lua.AbsIndex(index);
        LuaType luaType = lua.Type(index);
        if (luaType == LuaType.Nil || luaType == LuaType.None) return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
        t = Nullable.GetUnderlyingType(t) ?? t;
        if (t == typeof(object))
        {
            value = GetVarObject(lua.Handle, index);
            return true;
        }
        switch (luaType)
        {
            case LuaType.Number:
                double d = lua.ToNumber(index);
                if (t.IsEnum) value = Enum.ToObject(t, (long)d);
                else if (t == typeof(string)) value = GetLuaString(lua.Handle, index);
                else if (IsNumeric(t)) value = Convert.ChangeType(IsWhole(t) ? Math.Truncate(d) : d, t);
                break;
            case LuaType.String:
                if (t == typeof(string)) value = lua.ToString(index, false);
                break;
            case LuaType.Boolean:
                if (t == typeof(bool)) value = lua.ToBoolean(index);
                break;
            case LuaType.Table:
                if (t == typeof(LuaTable)) value = NewRef(lua, index, true);
                else if (t.IsArray) value = ToArray(lua, index, t.GetElementType());
                break;
            case LuaType.Function:
                if (t == typeof(LuaFunction)) value = NewRef(lua, index, false);
                break;
            case LuaType.UserData:
                object o = GetLuaObject(lua.Handle, index);
                if (t.IsInstanceOfType(o)) value = o;
                break;
            case LuaType.LightUserData:
                if (t == typeof(IntPtr)) value = lua.ToUserData(index);
                break;
        }
        return value != null;
    }

    Array ToArray(Lua lua, int index, Type elementType)
    {
        int length = lua.RawLen(index);
        Array array = Array.CreateInstance(elementType, length);
        lua.CheckStack(1);
        for (int i = 0; i < length; i++)
        {
            object element;
            lua.RawGetInteger(index, i + 1);
            bool ok = TryGet(lua, -1, elementType, out element);
            lua.Pop(1);
            if (!ok) return null;
            array.SetValue(element, i);
        }
        return array;
    }

    static bool IsNumeric(Type t) => t.IsPrimitive && t != typeof(bool) && t != typeof(char) && t != typeof(IntPtr) && t != typeof(UIntPtr) || t == typeof(decimal);

    static bool IsWhole(Type t) => t != typeof(float) && t != typeof(double) && t != typeof(decimal);

    // ---- checks ----

    /// <summary>A Lua error unless the stack holds exactly count values.</summary>
    public static void CheckArgsCount(IntPtr L, int count)
    {
        int n = Lua.FromIntPtr(L).GetTop();
        if (n != count) LuaDLL.luaL_error(L, "no overload for method takes '" + n + "' arguments (expected " + count + ")");
    }

    /// <summary>Whether the values from begin on match the types, in order.</summary>
    public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
    {
        for (int i = 0; i < types.Length; i++)
            if (!CheckType(L, begin + i, types[i])) return false;
        return true;
    }

    /// <summary>Whether count values from begin on all match t.</summary>
    public static bool CheckParamsType(IntPtr L, Type t, int begin, int count)
    {
        for (int i = 0; i < count; i++)
            if (!CheckType(L, begin + i, t)) return false;
        return true;
    }

    static bool CheckType(IntPtr L, int index, Type t)
    {
        Lua lua = Lua.FromIntPtr(L);
        LuaType luaType = lua.Type(index);
        if (luaType == LuaType.None) return false;
        if (t == typeof(object)) return true;
        if (luaType == LuaType.Nil) return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
        t = Nullable.GetUnderlyingType(t) ?? t;
        switch (luaType)
        {
            case LuaType.Number: return IsNumeric(t);
            case LuaType.String: return t == typeof(string);
            case LuaType.Boolean: return t == typeof(bool);
            case LuaType.Table: return t == typeof(LuaTable) || t.IsArray;
            case LuaType.Function: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
            case LuaType.UserData: return t.IsInstanceOfType(GetLuaObject(L, index));
            case LuaType.LightUserData: return t == typeof(IntPtr);
        }
        return false;
    }

    static void ArgError(IntPtr L, int index, string expected)
    {
        LuaDLL.luaL_error(L, "bad argument #" + index + " (" + expected + " expected, got " + Describe(L, index) + ")");
    }

    /// <summary>The Lua type name of the value, or the C# type name of a userdata's object.</summary>
    static string Describe(IntPtr L, int index)
    {
        object o = GetLuaObject(L, index);
        if (o != null) return o.GetType().Name;
        Lua lua = Lua.FromIntPtr(L);
        return lua.TypeName(lua.Type(index));
    }
}
