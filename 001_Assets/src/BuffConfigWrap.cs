/// <summary>
/// Exposes BuffConfig to Lua. Register gives the Lua state a table of three callable functions and
/// 27 named fields, and pairs each field with a getter and, for all but dic, a setter. Every
/// callback is a static function that reads its inputs from the Lua stack through L and returns how
/// many values it pushed back. Instance accessors take the object at stack slot 1 and, for writes,
/// the new value at slot 3, converting Lua numbers, strings and tables into the matching .NET
/// types. The static dictionaries m_dic and dic, and the Get lookup, skip the instance check and
/// work on BuffConfig's shared static members.
/// </summary>
public class BuffConfigWrap {

	public BuffConfigWrap() {}

	/// <summary>
	/// Holds the System.Type that GetClassType pushes. It is assigned once when the wrapper class
	/// initialises and is never reassigned in this class.
	/// </summary>
	private static System.Type classType = typeof(BuffConfig);
	/// <summary>
	/// Must run against a live Lua state before any script uses BuffConfig. It builds the method
	/// and field tables and passes them to LuaScriptMgr.RegisterLib together with the wrapped CLR
	/// type.
	/// </summary>
	public static void Register(System.IntPtr L) {
		// The strings are the names scripts use, so BuffConfig.New reaches _CreateBuffConfig.
		// Renaming a string breaks existing scripts, while renaming a C# method only means
		// updating its entry here.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateBuffConfig),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each entry binds a Lua-side name to a read callback and a write callback. A null writer,
		// as on dic at the end, leaves that field readable but with no write callback registered.
		LuaField[] fields = new LuaField[]{
			new LuaField("mId", get_mId, set_mId),
			new LuaField("mOption", get_mOption, set_mOption),
			new LuaField("mBuffType", get_mBuffType, set_mBuffType),
			new LuaField("mProperty", get_mProperty, set_mProperty),
			new LuaField("mBuffLevel", get_mBuffLevel, set_mBuffLevel),
			new LuaField("mPriority", get_mPriority, set_mPriority),
			new LuaField("mIsPassive", get_mIsPassive, set_mIsPassive),
			new LuaField("mDuring", get_mDuring, set_mDuring),
			new LuaField("mInterTime", get_mInterTime, set_mInterTime),
			new LuaField("mOverLayMax", get_mOverLayMax, set_mOverLayMax),
			new LuaField("mEffectType", get_mEffectType, set_mEffectType),
			new LuaField("mEffectValue", get_mEffectValue, set_mEffectValue),
			new LuaField("mPara", get_mPara, set_mPara),
			new LuaField("mTriggerType", get_mTriggerType, set_mTriggerType),
			new LuaField("mTriggerValue", get_mTriggerValue, set_mTriggerValue),
			new LuaField("mTakeEffectPlace", get_mTakeEffectPlace, set_mTakeEffectPlace),
			new LuaField("mLock", get_mLock, set_mLock),
			new LuaField("mEffectFolder", get_mEffectFolder, set_mEffectFolder),
			new LuaField("mBuffVEffect", get_mBuffVEffect, set_mBuffVEffect),
			new LuaField("mBuffMount", get_mBuffMount, set_mBuffMount),
			new LuaField("mIcon", get_mIcon, set_mIcon),
			new LuaField("mName", get_mName, set_mName),
			new LuaField("mDepiction", get_mDepiction, set_mDepiction),
			new LuaField("coefficient_atk", get_coefficient_atk, set_coefficient_atk),
			new LuaField("coefficient_def", get_coefficient_def, set_coefficient_def),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// The first typeof names the CLR type being wrapped, and typeof(object) is passed as its
		// base type.
		LuaScriptMgr.RegisterLib(L, "BuffConfig", typeof(BuffConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// This attribute lets a static method be handed to native Lua as a callback under
	/// ahead-of-time compilation. That is why every callback in this class is static and carries
	/// it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBuffConfig(System.IntPtr L) {
		// lua_gettop returns how many arguments Lua passed. BuffConfig.New() arrives with count 0,
		// but the colon form BuffConfig:New() passes the class table as well, giving count 1,
		// which is rejected below.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0) {
			// Only the parameterless constructor is reachable from Lua. The new object is pushed
			// through PushObject, and returning 1 tells Lua there is one result on the stack.
			BuffConfig obj = new BuffConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any argument count other than zero is reported under the Lua-side name BuffConfig.New
		// rather than the C# method name.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: BuffConfig.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		// Reads nothing from the stack. It pushes the cached classType and returns 1 for that
		// single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mId(System.IntPtr L) {
		// GetLuaObject resolves slot 1 to the .NET object it stands for. The cast throws
		// InvalidCastException if that object belongs to another class, but a null result passes
		// the cast unchanged.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		// A null obj means slot 1 held no BuffConfig, and the Lua type of that slot decides which
		// message is raised.
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// A table in slot 1 gets the unknown-member message. Any other value, nil included,
			// gets the nil-index message.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mId");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mOption(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mOption");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mOption on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mOption);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mBuffType(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mBuffType");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mBuffType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBuffType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mProperty(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mProperty");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mProperty on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mProperty);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mBuffLevel(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mBuffLevel");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mBuffLevel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBuffLevel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mPriority(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mPriority");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mPriority on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mPriority);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mIsPassive(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mIsPassive");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mIsPassive on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mIsPassive);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mDuring(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mDuring");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mDuring on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mDuring);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mInterTime(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mInterTime");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mInterTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mInterTime);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mOverLayMax(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mOverLayMax");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mOverLayMax on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mOverLayMax);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mEffectType(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mEffectType");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mEffectType on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mEffectType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mEffectValue(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mEffectValue");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mEffectValue on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mEffectValue);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mPara(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mPara");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mPara on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mPara);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mTriggerType(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mTriggerType");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mTriggerType on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mTriggerType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mTriggerValue(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mTriggerValue");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mTriggerValue on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mTriggerValue);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mTakeEffectPlace(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mTakeEffectPlace");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mTakeEffectPlace on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTakeEffectPlace);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mLock(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mLock");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mLock on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mLock);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mEffectFolder(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mEffectFolder");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mEffectFolder on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mEffectFolder);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mBuffVEffect(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mBuffVEffect");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mBuffVEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBuffVEffect);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mBuffMount(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mBuffMount");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mBuffMount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBuffMount);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mIcon(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mIcon");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mIcon);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mName(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mName");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mName);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mDepiction(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mDepiction");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mDepiction on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mDepiction);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_coefficient_atk(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name coefficient_atk");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index coefficient_atk on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.coefficient_atk);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_coefficient_def(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name coefficient_def");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index coefficient_def on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.coefficient_def);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_dic(System.IntPtr L) {
		LuaScriptMgr.PushObject(L, BuffConfig.m_dic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_dic(System.IntPtr L) {
		LuaScriptMgr.PushObject(L, BuffConfig.dic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mId(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mId");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mId on a nil value");
			}
		}

		// GetNumber yields a double and the cast truncates toward zero, so 7.9 stores 7 and -2.5
		// stores -2. A double outside the int range gives an unspecified result under unchecked C#
		// conversion.
		obj.mId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mOption(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mOption");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mOption on a nil value");
			}
		}

		obj.mOption = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mBuffType(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mBuffType");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mBuffType on a nil value");
			}
		}

		obj.mBuffType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mProperty(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mProperty");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mProperty on a nil value");
			}
		}

		obj.mProperty = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mBuffLevel(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mBuffLevel");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mBuffLevel on a nil value");
			}
		}

		obj.mBuffLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mPriority(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mPriority");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mPriority on a nil value");
			}
		}

		obj.mPriority = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mIsPassive(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mIsPassive");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mIsPassive on a nil value");
			}
		}

		obj.mIsPassive = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mDuring(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mDuring");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mDuring on a nil value");
			}
		}

		obj.mDuring = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mInterTime(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mInterTime");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mInterTime on a nil value");
			}
		}

		obj.mInterTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mOverLayMax(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mOverLayMax");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mOverLayMax on a nil value");
			}
		}

		obj.mOverLayMax = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mEffectType(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mEffectType");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mEffectType on a nil value");
			}
		}

		obj.mEffectType = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mEffectValue(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mEffectValue");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mEffectValue on a nil value");
			}
		}

		obj.mEffectValue = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mPara(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mPara");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mPara on a nil value");
			}
		}

		obj.mPara = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mTriggerType(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mTriggerType");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mTriggerType on a nil value");
			}
		}

		obj.mTriggerType = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mTriggerValue(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mTriggerValue");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mTriggerValue on a nil value");
			}
		}

		obj.mTriggerValue = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mTakeEffectPlace(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mTakeEffectPlace");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mTakeEffectPlace on a nil value");
			}
		}

		obj.mTakeEffectPlace = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mLock(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mLock");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mLock on a nil value");
			}
		}

		// The type argument Int32[] makes each element of the result an int array. The stored
		// value therefore has the int[][] shape that get_mLock pushes back.
		obj.mLock = LuaScriptMgr.GetArrayObject<System.Int32[]>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mEffectFolder(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mEffectFolder");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mEffectFolder on a nil value");
			}
		}

		obj.mEffectFolder = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mBuffVEffect(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mBuffVEffect");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mBuffVEffect on a nil value");
			}
		}

		obj.mBuffVEffect = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mBuffMount(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mBuffMount");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mBuffMount on a nil value");
			}
		}

		obj.mBuffMount = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mIcon(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mIcon");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mIcon on a nil value");
			}
		}

		obj.mIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mName(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mName");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mName on a nil value");
			}
		}

		obj.mName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mDepiction(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mDepiction");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mDepiction on a nil value");
			}
		}

		obj.mDepiction = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_coefficient_atk(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name coefficient_atk");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index coefficient_atk on a nil value");
			}
		}

		obj.coefficient_atk = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_coefficient_def(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffConfig obj = (BuffConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name coefficient_def");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index coefficient_def on a nil value");
			}
		}

		obj.coefficient_def = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_dic(System.IntPtr L) {
		BuffConfig.m_dic = (System.Collections.Generic.Dictionary<int, BuffConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, BuffConfig>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Get(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is read from slot 1 and truncated to int, so Get(12.6) asks BuffConfig.Get for
		// 12.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		BuffConfig o = BuffConfig.Get(arg0);
		// Whatever BuffConfig.Get returns, null included, is handed to PushObject as the single
		// result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
