/*
 * Exposes the static settings and helpers of Assets.Scripts.Upgrade.UpgradeConfig to Lua scripts
 * through LuaInterface. Register builds one table of callable methods and one of getter/setter
 * pairs, then hands both to LuaScriptMgr.RegisterLib under the class's full dotted name, so it has
 * to run on a Lua state before any script uses that name. Every callback follows the Lua
 * C-function contract: it reads arguments off the stack of the state L, forwards to the matching
 * static member, pushes any result and returns how many values it pushed. The wrapper keeps no
 * copy of the values, so a change made from C# or from Lua shows up on the other side at the next
 * read.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and the cached Type, so no instance of this wrapper is ever needed;
/// the Lua state pointer passed to each callback carries all per-call context.
/// </summary>
public class Assets_Scripts_Upgrade_UpgradeConfigWrap
{
	/// <summary>
	/// Cached once per AppDomain so GetClassType can push the same Type object on every call
	/// instead of evaluating typeof each time.
	/// </summary>
	private static System.Type classType = typeof(Assets.Scripts.Upgrade.UpgradeConfig);

	/// <summary>
	/// Binds every callback below to a Lua-visible name; a name that is left out of these arrays
	/// stays unreachable from Lua even though its C# callback exists.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Entries here become functions on the registered table; the string is the Lua-side name
		// and need not match the callback, as with "New", which maps to
		// _CreateAssets_Scripts_Upgrade_UpgradeConfig.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitData", InitData),
			new LuaMethod("GetVersion", GetVersion),
			new LuaMethod("IsSameBuildPackage", IsSameBuildPackage),
			new LuaMethod("GetVersionStr", GetVersionStr),
			new LuaMethod("DeleteCacheRoot", DeleteCacheRoot),
			new LuaMethod("WriteVersionTxt", WriteVersionTxt),
			new LuaMethod("WriteVersionToPersitant", WriteVersionToPersitant),
			new LuaMethod("GetLOD", GetLOD),
			new LuaMethod("New", _CreateAssets_Scripts_Upgrade_UpgradeConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with a getter and, optionally, a setter; entries such
		// as CID and the path and URL fields pass null for the setter, so Lua scripts can read
		// them but are given no callback that writes them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IsMiniPackage", get_IsMiniPackage, set_IsMiniPackage),
			new LuaField("PackageInitVersion", get_PackageInitVersion, set_PackageInitVersion),
			new LuaField("PackageVersion", get_PackageVersion, set_PackageVersion),
			new LuaField("Language", get_Language, set_Language),
			new LuaField("PlatForm", get_PlatForm, set_PlatForm),
			new LuaField("Channel", get_Channel, set_Channel),
			new LuaField("BuildVersion", get_BuildVersion, set_BuildVersion),
			new LuaField("BuildTime", get_BuildTime, set_BuildTime),
			new LuaField("IsIOSAuditeVersion", get_IsIOSAuditeVersion, set_IsIOSAuditeVersion),
			new LuaField("GMIOSAuditeVersion", get_GMIOSAuditeVersion, set_GMIOSAuditeVersion),
			new LuaField("IOSAuditeType", get_IOSAuditeType, set_IOSAuditeType),
			new LuaField("AuditeServerDNS", get_AuditeServerDNS, set_AuditeServerDNS),
			new LuaField("AuditeServerPort", get_AuditeServerPort, set_AuditeServerPort),
			new LuaField("TempServerPort", get_TempServerPort, set_TempServerPort),
			new LuaField("AuditeServerDNS_Login", get_AuditeServerDNS_Login, set_AuditeServerDNS_Login),
			new LuaField("AuditeServerDNS_Logic", get_AuditeServerDNS_Logic, set_AuditeServerDNS_Logic),
			new LuaField("AuditeServerDNS_Cross", get_AuditeServerDNS_Cross, set_AuditeServerDNS_Cross),
			new LuaField("IsAndroidAuditeVersion", get_IsAndroidAuditeVersion, set_IsAndroidAuditeVersion),
			new LuaField("GMAndroidAuditeVersion", get_GMAndroidAuditeVersion, set_GMAndroidAuditeVersion),
			new LuaField("AndroidAuditeType", get_AndroidAuditeType, set_AndroidAuditeType),
			new LuaField("IsSameVersion", get_IsSameVersion, set_IsSameVersion),
			new LuaField("GMUpdateAuditeVersion", get_GMUpdateAuditeVersion, set_GMUpdateAuditeVersion),
			new LuaField("UpdateAndroidAuditeType", get_UpdateAndroidAuditeType, set_UpdateAndroidAuditeType),
			new LuaField("IsNeedUpdateVersion", get_IsNeedUpdateVersion, set_IsNeedUpdateVersion),
			new LuaField("EditorCheckUpdateVersion", get_EditorCheckUpdateVersion, set_EditorCheckUpdateVersion),
			new LuaField("EditorCheckReviewVersion", get_EditorCheckReviewVersion, set_EditorCheckReviewVersion),
			new LuaField("CID", get_CID, null),
			new LuaField("SourcePlatFormPath", get_SourcePlatFormPath, null),
			new LuaField("PersistentDataPath", get_PersistentDataPath, null),
			new LuaField("FileDataPath", get_FileDataPath, null),
			new LuaField("StreamAssetRootPath", get_StreamAssetRootPath, null),
			new LuaField("FilePersistentDataPath", get_FilePersistentDataPath, null),
			new LuaField("CDNPath", get_CDNPath, null),
			new LuaField("AppDownLoadPath", get_AppDownLoadPath, null),
			new LuaField("GMServerURL", get_GMServerURL, null),
			new LuaField("GMServerURLCommon", get_GMServerURLCommon, null),
		};

		// The final typeof(object) argument names the base type for the registered library, and
		// the dotted string is the path Lua scripts use, for example
		// Assets.Scripts.Upgrade.UpgradeConfig.GetVersion(s).
		LuaScriptMgr.RegisterLib(L, "Assets.Scripts.Upgrade.UpgradeConfig", typeof(Assets.Scripts.Upgrade.UpgradeConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may invoke, which
	/// ahead-of-time compiled runtimes need before a managed method can be handed out as a function
	/// pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAssets_Scripts_Upgrade_UpgradeConfig(IntPtr L)
	{
		// lua_gettop returns how many arguments Lua passed, which is the stack height at entry to
		// the callback.
		int count = LuaDLL.lua_gettop(L);

		// Only the argument-less form is accepted: New() creates one UpgradeConfig and leaves it
		// as the single result, while New(x) or any other count falls to the error branch.
		if (count == 0)
		{
			Assets.Scripts.Upgrade.UpgradeConfig obj = new Assets.Scripts.Upgrade.UpgradeConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Raises a Lua error carrying the method name so the script sees which binding
			// rejected its arguments.
			LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Upgrade.UpgradeConfig.New");
		}

		// Reports zero results on the error path, since nothing was pushed to the stack.
		return 0;
	}

	/// <summary>
	/// Lets Lua code obtain the System.Type of UpgradeConfig, for example to pass it back into
	/// other bound C# APIs that expect a Type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType rather than an instance, so the result is the same object on
		// every call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern used by every get_ callback below: read the static member at call time, push
	/// its value, return 1 to tell Lua one result is on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMiniPackage(IntPtr L)
	{
		// Because the value is read on each access, Lua always sees the current static value,
		// including changes made by C# after registration.
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.IsMiniPackage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PackageInitVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.PackageInitVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PackageVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.PackageVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Language(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.Language);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatForm(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.PlatForm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Channel(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.Channel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuildVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.BuildVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuildTime(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.BuildTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsIOSAuditeVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.IsIOSAuditeVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GMIOSAuditeVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.GMIOSAuditeVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IOSAuditeType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.IOSAuditeType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AuditeServerDNS(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.AuditeServerDNS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AuditeServerPort(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.AuditeServerPort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TempServerPort(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.TempServerPort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AuditeServerDNS_Login(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.AuditeServerDNS_Login);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AuditeServerDNS_Logic(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.AuditeServerDNS_Logic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AuditeServerDNS_Cross(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.AuditeServerDNS_Cross);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAndroidAuditeVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.IsAndroidAuditeVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GMAndroidAuditeVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.GMAndroidAuditeVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AndroidAuditeType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.AndroidAuditeType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSameVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.IsSameVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GMUpdateAuditeVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.GMUpdateAuditeVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UpdateAndroidAuditeType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.UpdateAndroidAuditeType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNeedUpdateVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.IsNeedUpdateVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EditorCheckUpdateVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.EditorCheckUpdateVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EditorCheckReviewVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.EditorCheckReviewVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CID(IntPtr L)
	{
		// Read-only from Lua, as its LuaField entry has no setter; the value is whatever
		// UpgradeConfig.CID yields at the moment of the read.
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.CID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SourcePlatFormPath(IntPtr L)
	{
		// This getter and the path getters after it only forward what UpgradeConfig reports, so
		// any path building or platform switch happens inside UpgradeConfig, not here.
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.SourcePlatFormPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PersistentDataPath(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.PersistentDataPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FileDataPath(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.FileDataPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StreamAssetRootPath(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.StreamAssetRootPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FilePersistentDataPath(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.FilePersistentDataPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CDNPath(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.CDNPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AppDownLoadPath(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.AppDownLoadPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GMServerURL(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.GMServerURL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GMServerURLCommon(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.UpgradeConfig.GMServerURLCommon);
		return 1;
	}

	/// <summary>
	/// Setter pattern used by every set_ callback below: the new value is taken from stack index 3,
	/// the slot after the table and key in a Lua __newindex-style call, and nothing is pushed, so
	/// each returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsMiniPackage(IntPtr L)
	{
		// Booleans are read with GetBoolean, strings with GetString and ints through GetNumber,
		// matching the static member's C# type in each setter.
		Assets.Scripts.Upgrade.UpgradeConfig.IsMiniPackage = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PackageInitVersion(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.PackageInitVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PackageVersion(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.PackageVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Language(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.Language = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlatForm(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.PlatForm = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Channel(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.Channel = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BuildVersion(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.BuildVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BuildTime(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.BuildTime = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsIOSAuditeVersion(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.IsIOSAuditeVersion = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GMIOSAuditeVersion(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.GMIOSAuditeVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IOSAuditeType(IntPtr L)
	{
		// Lua numbers arrive as double, so the cast truncates toward zero: assigning 2.9 from Lua
		// stores 2, and -1.5 stores -1.
		Assets.Scripts.Upgrade.UpgradeConfig.IOSAuditeType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AuditeServerDNS(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.AuditeServerDNS = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AuditeServerPort(IntPtr L)
	{
		// Same truncating cast as IOSAuditeType; a script that assigns 8080.7 as the port ends up
		// with 8080.
		Assets.Scripts.Upgrade.UpgradeConfig.AuditeServerPort = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TempServerPort(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.TempServerPort = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AuditeServerDNS_Login(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.AuditeServerDNS_Login = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AuditeServerDNS_Logic(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.AuditeServerDNS_Logic = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AuditeServerDNS_Cross(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.AuditeServerDNS_Cross = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsAndroidAuditeVersion(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.IsAndroidAuditeVersion = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GMAndroidAuditeVersion(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.GMAndroidAuditeVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AndroidAuditeType(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.AndroidAuditeType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsSameVersion(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.IsSameVersion = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GMUpdateAuditeVersion(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.GMUpdateAuditeVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UpdateAndroidAuditeType(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.UpdateAndroidAuditeType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsNeedUpdateVersion(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.IsNeedUpdateVersion = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EditorCheckUpdateVersion(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.EditorCheckUpdateVersion = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EditorCheckReviewVersion(IntPtr L)
	{
		Assets.Scripts.Upgrade.UpgradeConfig.EditorCheckReviewVersion = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Method pattern used by the callbacks from here to the end: check the argument count, read
	/// arguments from index 1 upward, call the static method, then push the return value if there
	/// is one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitData(IntPtr L)
	{
		// Exactly one argument is expected; because arguments are read from index 1, scripts must
		// call with dot syntax, since a colon call would add the table as an extra first argument
		// and change the count.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The first stack slot holds the only argument, which is forwarded unchanged to
		// UpgradeConfig.InitData.
		string str = LuaScriptMgr.GetLuaString(L, 1);
		Assets.Scripts.Upgrade.UpgradeConfig.InitData(str);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVersion(IntPtr L)
	{
		// One argument in, one int out; the count check runs before any stack read so a wrong call
		// fails before UpgradeConfig is touched.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string str = LuaScriptMgr.GetLuaString(L, 1);
		// The int result is pushed as a Lua number, and the return of 1 tells Lua that exactly one
		// value is on the stack.
		int o = Assets.Scripts.Upgrade.UpgradeConfig.GetVersion(str);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSameBuildPackage(IntPtr L)
	{
		// Two arguments are required, and their order is kept: stack slot 1 becomes the first
		// parameter and slot 2 the second of IsSameBuildPackage.
		LuaScriptMgr.CheckArgsCount(L, 2);
		string str = LuaScriptMgr.GetLuaString(L, 1);
		string str2 = LuaScriptMgr.GetLuaString(L, 2);
		// The comparison itself lives in UpgradeConfig; this callback only moves the two strings
		// in and the boolean out.
		bool o = Assets.Scripts.Upgrade.UpgradeConfig.IsSameBuildPackage(str, str2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVersionStr(IntPtr L)
	{
		// Takes one string and returns the string produced by UpgradeConfig.GetVersionStr, pushed
		// as a single Lua value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string str = LuaScriptMgr.GetLuaString(L, 1);
		string o = Assets.Scripts.Upgrade.UpgradeConfig.GetVersionStr(str);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteCacheRoot(IntPtr L)
	{
		// Checked for zero arguments, so any value passed from Lua makes the call fail instead of
		// being ignored.
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The boolean returned by DeleteCacheRoot is passed straight back to Lua so the script can
		// branch on it.
		bool o = Assets.Scripts.Upgrade.UpgradeConfig.DeleteCacheRoot();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteVersionTxt(IntPtr L)
	{
		// Takes one string and returns nothing to Lua; whatever WriteVersionTxt does with it
		// happens on the C# side.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string str = LuaScriptMgr.GetLuaString(L, 1);
		Assets.Scripts.Upgrade.UpgradeConfig.WriteVersionTxt(str);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteVersionToPersitant(IntPtr L)
	{
		// No arguments and no result, so the callback returns 0 after the call completes.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Assets.Scripts.Upgrade.UpgradeConfig.WriteVersionToPersitant();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLOD(IntPtr L)
	{
		// Zero arguments are required before the LOD model is fetched.
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The LODModel returned by GetLOD is pushed as one value, so Lua receives that object as
		// the single result of the call.
		Assets.Scripts.Upgrade.LODModel o = Assets.Scripts.Upgrade.UpgradeConfig.GetLOD();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
