/*
 * Exposes SimpleFramework.Manager.CharacterInfo to Lua. Register passes two functions and ten
 * field accessor pairs to LuaScriptMgr.RegisterLib, after which Lua code can create instances and
 * read or write their fields. Each callback receives the Lua state pointer, reads its arguments
 * off the Lua stack and returns the number of values it pushed. Every getter and setter has the
 * same shape: take the target from stack slot 1, raise a Lua error if it does not resolve to an
 * instance, then push a field or store the value found in slot 3. Register must run on a state
 * before scripts use this type.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and a static Type; the public constructor sets up nothing, and
/// instances carry no state.
/// </summary>
public class SimpleFramework_Manager_CharacterInfoWrap
{
	public SimpleFramework_Manager_CharacterInfoWrap()
	{
	}
	#region Register LuaMethod and LuaField

		/// <summary>
		/// Computed once for the class and returned by GetClassType, so each call pushes the same
		/// Type object.
		/// </summary>
		static System.Type classType = typeof(SimpleFramework.Manager.CharacterInfo);
		/// <summary>
		/// Builds the member tables again on every call. The string keys are the names Lua code
		/// uses, so renaming a key changes what scripts must write while the C# member behind it
		/// stays the same.
		/// </summary>
		public static void Register(System.IntPtr L)
		{
			LuaMethod[] methods = new LuaMethod[]
			{
				new LuaMethod("New", _CreateSimpleFramework_Manager_CharacterInfo),
				new LuaMethod("GetClassType", GetClassType),
			};

			// Each entry binds one Lua-visible name to both a getter and a setter, so every one of
			// the ten fields can be read and written from Lua.
			LuaField[] fields = new LuaField[]
			{
				new LuaField("index", get_index, set_index),
				new LuaField("roleID", get_roleID, set_roleID),
				new LuaField("mainHand", get_mainHand, set_mainHand),
				new LuaField("offHand", get_offHand, set_offHand),
				new LuaField("armor", get_armor, set_armor),
				new LuaField("bloodGem", get_bloodGem, set_bloodGem),
				new LuaField("mainSkill", get_mainSkill, set_mainSkill),
				new LuaField("offSkill", get_offSkill, set_offSkill),
				new LuaField("combinedSkill", get_combinedSkill, set_combinedSkill),
				new LuaField("roleInfo", get_roleInfo, set_roleInfo),
			};

			// The namespace-qualified string is the name the library is registered under, and the
			// last argument gives System.Object as the base type.
			LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.CharacterInfo", typeof(SimpleFramework.Manager.CharacterInfo), methods, fields, typeof(System.Object));
		}
	#endregion

	#region Register Functions
		/// <summary>
		/// MonoPInvokeCallback marks static methods that native Lua code calls back into through a
		/// delegate, which ahead-of-time compiled platforms require.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateSimpleFramework_Manager_CharacterInfo(IntPtr L)
		{
			// lua_gettop gives the number of values on the stack, which here is the number of
			// arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments is accepted: New() pushes one fresh instance, while
			// New(5), or a call with any other arguments, raises a Lua error.
			if(count == 0)
			{
				SimpleFramework.Manager.CharacterInfo obj = new SimpleFramework.Manager.CharacterInfo();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_error raises a Lua error and does not return normally, so control leaves
				// the callback here.
				LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.CharacterInfo.New");
			}

			// The method still needs a return on this branch; it reports no results.
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
		    // Pushes the cached Type rather than an instance, so no arguments are read and none
		    // are required.
		    LuaScriptMgr.Push(L, classType);
			return 1;
		}
	#endregion

	#region Register Fields

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_index(IntPtr L)
		{
			// Slot 1 holds the object whose field is being read; GetLuaObject converts it to a C#
			// object.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A null result passes this cast, but a non-null object of another type throws
			// InvalidCastException here, before the null check runs.
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				// The error message depends on what slot 1 held: a table gets the unknown-member
				// message, and anything else, such as nil, gets the nil-index message.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name index");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index index on a nil value");
				}
			}

		    // Only reached with a non-null instance, because both error branches leave through
		    // luaL_error.
		    LuaScriptMgr.Push(L, obj.index);
			// Returning 1 tells Lua that exactly one value, the field just pushed, is the result.
			return 1;
		}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_roleID(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name roleID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index roleID on a nil value");
				}
			}

		    // roleID is an int like index, so it is pushed with Push rather than PushObject.
		    LuaScriptMgr.Push(L, obj.roleID);
			return 1;
		}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_mainHand(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name mainHand");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mainHand on a nil value");
				}
			}

			// From here on the fields hold objects, so each getter uses PushObject; a field that
			// holds null is passed to PushObject as null.
			LuaScriptMgr.PushObject(L, obj.mainHand);
			return 1;
		}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_offHand(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name offHand");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index offHand on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.offHand);
			return 1;
		}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_armor(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name armor");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index armor on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.armor);
			return 1;
		}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_bloodGem(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name bloodGem");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index bloodGem on a nil value");
				}
			}

			// Same check-then-push sequence as mainHand, differing only in the field and the
			// member name in the messages.
			LuaScriptMgr.PushObject(L, obj.bloodGem);
			return 1;
		}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_mainSkill(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name mainSkill");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mainSkill on a nil value");
				}
			}

			// The three skill fields follow the equipment fields and differ only in the field they
			// push.
			LuaScriptMgr.PushObject(L, obj.mainSkill);
			return 1;
		}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_offSkill(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name offSkill");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index offSkill on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.offSkill);
			return 1;
		}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_combinedSkill(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name combinedSkill");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index combinedSkill on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.combinedSkill);
			return 1;
		}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_roleInfo(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name roleInfo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index roleInfo on a nil value");
				}
			}

			// Last of the ten getters; every getter returns 1 on success and never reaches its
			// push when the target is missing.
			LuaScriptMgr.PushObject(L, obj.roleInfo);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_index(IntPtr L)
		{
			// Setters take the target from slot 1 as the getters do and read the new value from
			// slot 3; slot 2 is never read.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name index");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index index on a nil value");
				}
			}

			// GetNumber yields a double, and the cast to Int32 truncates toward zero, so 2.7
			// stores 2 and -2.7 stores -2.
			obj.index = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			// A setter pushes nothing, so it returns 0 results.
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_roleID(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name roleID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index roleID on a nil value");
				}
			}

			// Uses the same numeric conversion as index, so a fractional Lua number such as 4.9
			// stores 4.
			obj.roleID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_mainHand(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name mainHand");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mainHand on a nil value");
				}
			}

			// GetNetObject is asked for an EquipData; if it yields null, the cast still succeeds
			// and mainHand becomes null.
			obj.mainHand = (SimpleFramework.Manager.EquipData)LuaScriptMgr.GetNetObject(L, 3, typeof(SimpleFramework.Manager.EquipData));
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_offHand(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name offHand");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index offHand on a nil value");
				}
			}

			// offHand, armor and bloodGem share the EquipData type with mainHand, so one EquipData
			// object can be assigned to several of these fields.
			obj.offHand = (SimpleFramework.Manager.EquipData)LuaScriptMgr.GetNetObject(L, 3, typeof(SimpleFramework.Manager.EquipData));
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_armor(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name armor");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index armor on a nil value");
				}
			}

			obj.armor = (SimpleFramework.Manager.EquipData)LuaScriptMgr.GetNetObject(L, 3, typeof(SimpleFramework.Manager.EquipData));
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_bloodGem(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name bloodGem");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index bloodGem on a nil value");
				}
			}

			obj.bloodGem = (SimpleFramework.Manager.EquipData)LuaScriptMgr.GetNetObject(L, 3, typeof(SimpleFramework.Manager.EquipData));
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_mainSkill(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name mainSkill");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mainSkill on a nil value");
				}
			}

			// The skill fields expect SkillConfig instead of EquipData; a non-null result of
			// another type would throw InvalidCastException at this cast.
			obj.mainSkill = (SkillConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillConfig));
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_offSkill(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name offSkill");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index offSkill on a nil value");
				}
			}

			obj.offSkill = (SkillConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillConfig));
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_combinedSkill(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name combinedSkill");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index combinedSkill on a nil value");
				}
			}

			// Same conversion as mainSkill and offSkill; only the target field differs.
			obj.combinedSkill = (SkillConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillConfig));
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_roleInfo(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SimpleFramework.Manager.CharacterInfo obj = (SimpleFramework.Manager.CharacterInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if(types == LuaTypes.LUA_TTABLE)
				{
				   LuaDLL.luaL_error(L, "unknown member name roleInfo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index roleInfo on a nil value");
				}
			}

			// roleInfo expects a RoleAttrConfig, the only field of that type in the table built by
			// Register.
			obj.roleInfo = (RoleAttrConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(RoleAttrConfig));
			return 0;
		}
	#endregion
}
