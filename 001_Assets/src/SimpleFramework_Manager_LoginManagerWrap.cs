/*
 * Binds the LoginManager class to a Lua state. Register hands RegisterLib a table of callable
 * methods and a table of field accessors, with object as the registered base type. Each callback
 * then reads its arguments from the Lua stack, calls the matching C# member and returns how many
 * results it pushed. Instance accessors find their target at stack slot 1, and setters read the
 * new value from slot 3. LoginServerPort and OpenId are static, so their accessors never look at a
 * target.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SimpleFramework.Manager.LoginManager to Lua as "SimpleFramework.Manager.LoginManager";
/// scripts reach the instance through DataManager.GetLoginManager.
/// </summary>
public class SimpleFramework_Manager_LoginManagerWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes to Lua on each call.
	/// </summary>
	static Type classType = typeof(SimpleFramework.Manager.LoginManager);

	/// <summary>
	/// Names in regs become callable members of the Lua library; the "New" entry maps to the
	/// zero-argument constructor wrapper below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Connect", Connect),
			new LuaMethod("SendServerMessage", SendServerMessage),
			new LuaMethod("LoginSession", LoginSession),
			new LuaMethod("SelectServer", SelectServer),
			new LuaMethod("SendMessage", SendMessage),
			new LuaMethod("Update", Update),
			new LuaMethod("New", _CreateSimpleFramework_Manager_LoginManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a getter with a setter, so all four fields here are both readable
		// and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("LoginServerPort", get_LoginServerPort, set_LoginServerPort),
			new LuaField("ServerList", get_ServerList, set_ServerList),
			new LuaField("OpenId", get_OpenId, set_OpenId),
			new LuaField("Session", get_Session, set_Session),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.LoginManager", typeof(SimpleFramework.Manager.LoginManager), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute lets native Lua call this static method when the build is compiled ahead of
	/// time. New takes no arguments: on an empty stack it pushes one fresh LoginManager and returns
	/// 1, and a call such as New(5) raises a Lua error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_LoginManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SimpleFramework.Manager.LoginManager obj = new SimpleFramework.Manager.LoginManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.LoginManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared lookup for the instance accessors, which find the indexed object at slot 1. A null
	/// result is reported as an unknown member when slot 1 is a Lua table and as indexing nil
	/// otherwise; member only feeds the message text.
	/// </summary>
	static SimpleFramework.Manager.LoginManager Self(IntPtr L, string member)
	{
		SimpleFramework.Manager.LoginManager obj = (SimpleFramework.Manager.LoginManager)LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + member);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
			}
		}
		return obj;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginServerPort(IntPtr L)
	{
		// Static field, so slot 1 is not read; Push sends the int to Lua as a number.
		LuaScriptMgr.Push(L, SimpleFramework.Manager.LoginManager.LoginServerPort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ServerList(IntPtr L)
	{
		// Unlike the static getters, this one needs the instance, so it resolves the instance
		// through Self before reading the field.
		LuaScriptMgr.PushObject(L, Self(L, "ServerList").ServerList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OpenId(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.Manager.LoginManager.OpenId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Session(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, Self(L, "Session").Session);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LoginServerPort(IntPtr L)
	{
		// The (int) cast drops the fraction of the Lua number, so assigning 7001.9 stores 7001.
		SimpleFramework.Manager.LoginManager.LoginServerPort = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ServerList(IntPtr L)
	{
		// C# evaluates the target first, so Self runs its check before the GetServerListRes value
		// at slot 3 is read.
		Self(L, "ServerList").ServerList = (GetServerListRes)LuaScriptMgr.GetNetObject(L, 3, typeof(GetServerListRes));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OpenId(IntPtr L)
	{
		SimpleFramework.Manager.LoginManager.OpenId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Session(IntPtr L)
	{
		Self(L, "Session").Session = (LoginSessionAccountRes)LuaScriptMgr.GetNetObject(L, 3, typeof(LoginSessionAccountRes));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Connect(IntPtr L)
	{
		// The count includes self, so 1 means obj:Connect() with no extra arguments;
		// GetNetObjectSelf reads slot 1 as a non-Unity object of the named type.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.LoginManager obj = (SimpleFramework.Manager.LoginManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "SimpleFramework.Manager.LoginManager");
		obj.Connect();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendServerMessage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.LoginManager obj = (SimpleFramework.Manager.LoginManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "SimpleFramework.Manager.LoginManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SendServerMessage(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginSession(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.LoginManager obj = (SimpleFramework.Manager.LoginManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "SimpleFramework.Manager.LoginManager");
		obj.LoginSession();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.LoginManager obj = (SimpleFramework.Manager.LoginManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "SimpleFramework.Manager.LoginManager");
		// Lua numbers are doubles and the cast drops the fraction, so SelectServer(3.0) and
		// SelectServer(3.9) both pass 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SelectServer(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendMessage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.LoginManager obj = (SimpleFramework.Manager.LoginManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "SimpleFramework.Manager.LoginManager");
		Message arg0 = (Message)LuaScriptMgr.GetNetObject(L, 2, typeof(Message));
		obj.SendMessage(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		// Runs only when a script calls it, like the other methods here; the class is registered
		// with object rather than MonoBehaviour as its base.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.LoginManager obj = (SimpleFramework.Manager.LoginManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "SimpleFramework.Manager.LoginManager");
		obj.Update();
		return 0;
	}
}
