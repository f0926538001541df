/*
 * Publishes System.IO.Path to Lua as static forwarders plus four read-only separator constants.
 * Each forwarder checks the argument count, reads strings by position, calls the .NET method and
 * pushes its single result. Combine is the one overloaded entry: it picks a fixed-arity overload
 * by argument count and types, and otherwise treats all arguments as a string array. New raises an
 * error because the type is static.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.IO.Path to Lua as "System.IO.Path".
/// </summary>
public class System_IO_PathWrap
{
	static Type classType = typeof(System.IO.Path);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ChangeExtension", ChangeExtension),
			new LuaMethod("GetDirectoryName", GetDirectoryName),
			new LuaMethod("GetInvalidPathChars", GetInvalidPathChars),
			new LuaMethod("GetInvalidFileNameChars", GetInvalidFileNameChars),
			new LuaMethod("GetExtension", GetExtension),
			new LuaMethod("GetFullPath", GetFullPath),
			new LuaMethod("GetFileName", GetFileName),
			new LuaMethod("GetFileNameWithoutExtension", GetFileNameWithoutExtension),
			new LuaMethod("GetPathRoot", GetPathRoot),
			new LuaMethod("GetTempPath", GetTempPath),
			new LuaMethod("GetRandomFileName", GetRandomFileName),
			new LuaMethod("GetTempFileName", GetTempFileName),
			new LuaMethod("HasExtension", HasExtension),
			new LuaMethod("IsPathRooted", IsPathRooted),
			new LuaMethod("Combine", Combine),
			new LuaMethod("New", _CreateSystem_IO_Path),
			new LuaMethod("GetClassType", GetClassType),
		};

		// The separator constants have null setters, so scripts can read them but not change them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("DirectorySeparatorChar", get_DirectorySeparatorChar, null),
			new LuaField("AltDirectorySeparatorChar", get_AltDirectorySeparatorChar, null),
			new LuaField("VolumeSeparatorChar", get_VolumeSeparatorChar, null),
			new LuaField("PathSeparator", get_PathSeparator, null),
		};

		LuaScriptMgr.RegisterLib(L, "System.IO.Path", typeof(System.IO.Path), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSystem_IO_Path(IntPtr L)
	{
		// Path is a static class with no instances, and New exists only to raise this error.
		LuaDLL.luaL_error(L, "System.IO.Path class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DirectorySeparatorChar(IntPtr L)
	{
		// Each separator is pushed as the char value Path reports on the running platform.
		LuaScriptMgr.Push(L, System.IO.Path.DirectorySeparatorChar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AltDirectorySeparatorChar(IntPtr L)
	{
		LuaScriptMgr.Push(L, System.IO.Path.AltDirectorySeparatorChar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VolumeSeparatorChar(IntPtr L)
	{
		LuaScriptMgr.Push(L, System.IO.Path.VolumeSeparatorChar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PathSeparator(IntPtr L)
	{
		LuaScriptMgr.Push(L, System.IO.Path.PathSeparator);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeExtension(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		// ChangeExtension replaces the extension of arg0, so "a/b.txt" with ".png" gives
		// "a/b.png".
		string o = System.IO.Path.ChangeExtension(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDirectoryName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = System.IO.Path.GetDirectoryName(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInvalidPathChars(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		char[] o = System.IO.Path.GetInvalidPathChars();
		// The invalid-character sets come back as arrays through PushArray rather than as strings.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInvalidFileNameChars(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		char[] o = System.IO.Path.GetInvalidFileNameChars();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExtension(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// GetExtension keeps the leading dot, so "a/b.txt" yields ".txt".
		string o = System.IO.Path.GetExtension(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFullPath(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// A relative input is resolved against the process's current directory.
		string o = System.IO.Path.GetFullPath(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFileName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// "dir/report.csv" yields "report.csv".
		string o = System.IO.Path.GetFileName(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFileNameWithoutExtension(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// "dir/report.csv" yields "report", with the directory and the extension removed.
		string o = System.IO.Path.GetFileNameWithoutExtension(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPathRoot(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = System.IO.Path.GetPathRoot(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTempPath(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = System.IO.Path.GetTempPath();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRandomFileName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// GetRandomFileName only builds a name and creates no file.
		string o = System.IO.Path.GetRandomFileName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTempFileName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// GetTempFileName creates an empty file on disk on each call and returns its full path.
		string o = System.IO.Path.GetTempFileName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasExtension(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		bool o = System.IO.Path.HasExtension(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPathRooted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		bool o = System.IO.Path.IsPathRooted(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Combine(IntPtr L)
	{
		// The stack depth decides which Combine overload is tried first.
		int count = LuaDLL.lua_gettop(L);

		// Two strings go to the two-argument overload, and a non-string in either slot falls
		// through to the later branches.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string)))
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string o = System.IO.Path.Combine(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(string)))
		{
			// Three strings use the three-argument overload.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			string o = System.IO.Path.Combine(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(string), typeof(string)))
		{
			// Four strings use the four-argument overload.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			string arg3 = LuaScriptMgr.GetLuaString(L, 4);
			string o = System.IO.Path.Combine(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count >= 0 && LuaScriptMgr.CheckParamsType(L, typeof(string), 1, count - 0))
		{
			// Any other count, such as five strings, lands here. Because count >= 0 holds for
			// every stack depth, only the type check decides, and all count arguments become one
			// array.
			string[] arg0 = LuaScriptMgr.GetParamsString(L, 1, count);
			string o = System.IO.Path.Combine(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached when the params type check fails, for example when a number is among the
			// arguments.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.IO.Path.Combine");
		}

		return 0;
	}
}
