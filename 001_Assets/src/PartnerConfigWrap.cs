/*
 * Exposes PartnerConfig to Lua scripts through LuaInterface. Register hands
 * LuaScriptMgr.RegisterLib a method table and a field-accessor table under the Lua name
 * "PartnerConfig". Every callback follows the LuaCSFunction contract: it reads its arguments from
 * the Lua stack of state L and returns how many values it pushed back. Instance getters and
 * setters find their target object through GetSelf at stack index 1, and setters take the new
 * value from index 3. The static m_dic and dic are read and written with no target object, and the
 * method wrappers check the argument count before forwarding to the PartnerConfig member of the
 * same name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class PartnerConfigWrap
{
	/// <summary>
	/// Cached Type handed back to Lua by GetClassType, so scripts can get the CLR type without a
	/// new typeof on each call.
	/// </summary>
	static Type classType = typeof(PartnerConfig);

	/// <summary>
	/// Must run against a live Lua state before any script touches PartnerConfig; until then none
	/// of the names below exist on the Lua side.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Names on the left are what Lua scripts call. Most match the C# member, but Lua's "New"
		// is routed to _CreatePartnerConfig, so renaming either side breaks scripts silently.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreatePartnerConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter. Lua sees exactly
		// these spellings, including PartnerTpye and PartnerTpyeIcon, so they must keep matching
		// the PartnerConfig members. "dic" is given a null setter, so it is read-only from Lua,
		// while the static "m_dic" can be both read and replaced.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("DisplayID", get_DisplayID, set_DisplayID),
			new LuaField("PartnerCharacter", get_PartnerCharacter, set_PartnerCharacter),
			new LuaField("BeginStar", get_BeginStar, set_BeginStar),
			new LuaField("PartnerTpye", get_PartnerTpye, set_PartnerTpye),
			new LuaField("SkillId", get_SkillId, set_SkillId),
			new LuaField("SkillAIGroup", get_SkillAIGroup, set_SkillAIGroup),
			new LuaField("AgainGet", get_AgainGet, set_AgainGet),
			new LuaField("OpenNeedChip", get_OpenNeedChip, set_OpenNeedChip),
			new LuaField("IsShow", get_IsShow, set_IsShow),
			new LuaField("Distance", get_Distance, set_Distance),
			new LuaField("AttributeTransfer", get_AttributeTransfer, set_AttributeTransfer),
			new LuaField("PassiveBuff", get_PassiveBuff, set_PassiveBuff),
			new LuaField("PartnerTpyeIcon", get_PartnerTpyeIcon, set_PartnerTpyeIcon),
			new LuaField("field", get_field, set_field),
			new LuaField("AttackDistance", get_AttackDistance, set_AttackDistance),
			new LuaField("Scale", get_Scale, set_Scale),
			new LuaField("IsHitAnim", get_IsHitAnim, set_IsHitAnim),
			new LuaField("IsHitFlyAnim", get_IsHitFlyAnim, set_IsHitFlyAnim),
			new LuaField("IsHitDisplace", get_IsHitDisplace, set_IsHitDisplace),
			new LuaField("mMoveMusic", get_mMoveMusic, set_mMoveMusic),
			new LuaField("ShowModelSize", get_ShowModelSize, set_ShowModelSize),
			new LuaField("ShowModelPlace", get_ShowModelPlace, set_ShowModelPlace),
			new LuaField("CameraPos", get_CameraPos, set_CameraPos),
			new LuaField("CameraRot", get_CameraRot, set_CameraRot),
			new LuaField("head", get_head, set_head),
			new LuaField("AppearEffect", get_AppearEffect, set_AppearEffect),
			new LuaField("BeginName", get_BeginName, set_BeginName),
			new LuaField("Description", get_Description, set_Description),
			new LuaField("ShowAction", get_ShowAction, set_ShowAction),
			new LuaField("CameraBackground", get_CameraBackground, set_CameraBackground),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// typeof(object) is passed as the base type, so no other wrapped class's members are
		// inherited into this Lua table.
		LuaScriptMgr.RegisterLib(L, "PartnerConfig", typeof(PartnerConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePartnerConfig(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is supported, matching the parameterless constructor used
		// below; any call with arguments falls through to the error.
		if (count == 0)
		{
			PartnerConfig obj = new PartnerConfig();
			// PushObject hands the new instance to Lua as a userdata reference, and the returned 1
			// tells Lua that one result was pushed.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises the error inside the Lua state, so the 0 returned after it is not used
		// as a normal result count.
		LuaDLL.luaL_error(L, "invalid arguments to method: PartnerConfig.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared by every instance getter and setter: it resolves the object the field is accessed on
	/// from stack index 1. The name argument is used only to build the error text.
	/// </summary>
	static PartnerConfig GetSelf(IntPtr L, string name)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The direct cast throws InvalidCastException if slot 1 holds some other CLR type; only a
		// null result reaches the Lua-side error branch below.
		PartnerConfig obj = (PartnerConfig)o;

		// A null object gets one of two messages, depending on the Lua type of slot 1.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// When slot 1 is a Lua table rather than wrapped userdata, the member name is reported
			// as unknown instead of as a nil access.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + name);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + name + " on a nil value");
			}
		}

		return obj;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "id");
		// Scalar fields go through Push; array-typed fields further down use PushArray instead, so
		// the getter must change with the field's type.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DisplayID(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "DisplayID");
		LuaScriptMgr.Push(L, obj.DisplayID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PartnerCharacter(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "PartnerCharacter");
		LuaScriptMgr.Push(L, obj.PartnerCharacter);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeginStar(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "BeginStar");
		LuaScriptMgr.Push(L, obj.BeginStar);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PartnerTpye(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "PartnerTpye");
		LuaScriptMgr.Push(L, obj.PartnerTpye);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillId(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "SkillId");
		// SkillId is an array, so it goes through PushArray and not through the scalar Push used
		// for id.
		LuaScriptMgr.PushArray(L, obj.SkillId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillAIGroup(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "SkillAIGroup");
		LuaScriptMgr.Push(L, obj.SkillAIGroup);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AgainGet(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "AgainGet");
		LuaScriptMgr.Push(L, obj.AgainGet);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OpenNeedChip(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "OpenNeedChip");
		LuaScriptMgr.Push(L, obj.OpenNeedChip);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsShow(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "IsShow");
		LuaScriptMgr.Push(L, obj.IsShow);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Distance(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "Distance");
		LuaScriptMgr.Push(L, obj.Distance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttributeTransfer(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "AttributeTransfer");
		// AttributeTransfer is pushed with PushArray like the other arrays, but its setter reads
		// it back as a string array and not a numeric one.
		LuaScriptMgr.PushArray(L, obj.AttributeTransfer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PassiveBuff(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "PassiveBuff");
		LuaScriptMgr.PushArray(L, obj.PassiveBuff);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PartnerTpyeIcon(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "PartnerTpyeIcon");
		LuaScriptMgr.Push(L, obj.PartnerTpyeIcon);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_field(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "field");
		LuaScriptMgr.Push(L, obj.field);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttackDistance(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "AttackDistance");
		LuaScriptMgr.Push(L, obj.AttackDistance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Scale(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "Scale");
		// Scale is stored as float, so Lua receives the float value widened back to a number,
		// which can show float rounding (0.1f reads back as roughly 0.100000001).
		LuaScriptMgr.Push(L, obj.Scale);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHitAnim(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "IsHitAnim");
		LuaScriptMgr.Push(L, obj.IsHitAnim);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHitFlyAnim(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "IsHitFlyAnim");
		LuaScriptMgr.Push(L, obj.IsHitFlyAnim);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHitDisplace(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "IsHitDisplace");
		LuaScriptMgr.Push(L, obj.IsHitDisplace);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMoveMusic(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "mMoveMusic");
		LuaScriptMgr.Push(L, obj.mMoveMusic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowModelSize(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "ShowModelSize");
		LuaScriptMgr.Push(L, obj.ShowModelSize);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowModelPlace(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "ShowModelPlace");
		// ShowModelPlace, CameraPos and CameraRot are float arrays; the matching setters rebuild
		// them with GetArrayNumber<float>.
		LuaScriptMgr.PushArray(L, obj.ShowModelPlace);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraPos(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "CameraPos");
		LuaScriptMgr.PushArray(L, obj.CameraPos);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraRot(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "CameraRot");
		LuaScriptMgr.PushArray(L, obj.CameraRot);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_head(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "head");
		LuaScriptMgr.Push(L, obj.head);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AppearEffect(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "AppearEffect");
		LuaScriptMgr.Push(L, obj.AppearEffect);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeginName(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "BeginName");
		LuaScriptMgr.Push(L, obj.BeginName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Description(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "Description");
		LuaScriptMgr.Push(L, obj.Description);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowAction(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "ShowAction");
		LuaScriptMgr.Push(L, obj.ShowAction);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraBackground(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "CameraBackground");
		// CameraBackground is an int array, unlike the neighbouring camera fields, which are float
		// arrays.
		LuaScriptMgr.PushArray(L, obj.CameraBackground);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so there is no GetSelf call and no check on slot 1; any PartnerConfig
		// access reads the same shared dictionary.
		LuaScriptMgr.PushObject(L, PartnerConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is static as well, and because its setter is null this getter is its only Lua
		// access.
		LuaScriptMgr.PushObject(L, PartnerConfig.dic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "id");
		// The Lua number is cast to int, which truncates toward zero: 3.9 becomes 3, and -3.9
		// becomes -3. The same holds for every (int) setter below.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DisplayID(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "DisplayID");
		obj.DisplayID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PartnerCharacter(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "PartnerCharacter");
		obj.PartnerCharacter = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BeginStar(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "BeginStar");
		obj.BeginStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PartnerTpye(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "PartnerTpye");
		obj.PartnerTpye = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillId(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "SkillId");
		// GetArrayNumber<int> builds a new int[] from the Lua value at index 3, and the field is
		// pointed at that array; a later change to the Lua table does not show up in the field.
		obj.SkillId = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillAIGroup(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "SkillAIGroup");
		obj.SkillAIGroup = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AgainGet(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "AgainGet");
		// AgainGet is stored as a string, so a number passed from Lua is taken through GetString
		// instead of GetNumber.
		obj.AgainGet = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OpenNeedChip(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "OpenNeedChip");
		obj.OpenNeedChip = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsShow(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "IsShow");
		obj.IsShow = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Distance(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "Distance");
		// Distance is a string field, while AttackDistance below is an int; scripts must pass the
		// matching Lua type for each.
		obj.Distance = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttributeTransfer(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "AttributeTransfer");
		// AttributeTransfer is the only string-array field, so it uses GetArrayString instead of
		// GetArrayNumber.
		obj.AttributeTransfer = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PassiveBuff(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "PassiveBuff");
		obj.PassiveBuff = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PartnerTpyeIcon(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "PartnerTpyeIcon");
		obj.PartnerTpyeIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_field(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "field");
		obj.field = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttackDistance(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "AttackDistance");
		obj.AttackDistance = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Scale(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "Scale");
		// The double from Lua is narrowed to float, so precision beyond about seven significant
		// digits is lost.
		obj.Scale = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsHitAnim(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "IsHitAnim");
		obj.IsHitAnim = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsHitFlyAnim(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "IsHitFlyAnim");
		obj.IsHitFlyAnim = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsHitDisplace(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "IsHitDisplace");
		obj.IsHitDisplace = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMoveMusic(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "mMoveMusic");
		obj.mMoveMusic = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowModelSize(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "ShowModelSize");
		obj.ShowModelSize = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowModelPlace(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "ShowModelPlace");
		// Float arrays use GetArrayNumber<float>; every element is narrowed the same way as Scale.
		obj.ShowModelPlace = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CameraPos(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "CameraPos");
		obj.CameraPos = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CameraRot(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "CameraRot");
		obj.CameraRot = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_head(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "head");
		obj.head = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AppearEffect(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "AppearEffect");
		obj.AppearEffect = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BeginName(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "BeginName");
		obj.BeginName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Description(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "Description");
		obj.Description = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowAction(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "ShowAction");
		obj.ShowAction = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CameraBackground(IntPtr L)
	{
		PartnerConfig obj = GetSelf(L, "CameraBackground");
		obj.CameraBackground = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static dictionary shared by every PartnerConfig, not a per-object value.
		// GetNetObject is given the exact Dictionary<int, PartnerConfig> type, so a Lua value that
		// isn't that object cannot be stored here.
		PartnerConfig.m_dic = (Dictionary<int, PartnerConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, PartnerConfig>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Exactly two arguments are required: the instance (colon-call self) and the string to
		// pass on.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves the method's own target, and "PartnerConfig" names the type in
		// any error it reports.
		PartnerConfig obj = (PartnerConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "PartnerConfig");
		string str = LuaScriptMgr.GetLuaString(L, 2);
		// The Dictionary<object, object> built by the instance method is pushed to Lua as a single
		// CLR object and is not turned into a Lua table.
		Dictionary<object, object> result = obj.dic_Serialize(str);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	/// <summary>
	/// Static lookup, so exactly one argument is expected, and no instance: Lua calls it as
	/// PartnerConfig.Get(id).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is truncated to int before the lookup, so Get(5.7) looks up 5.
		int id = (int)LuaScriptMgr.GetNumber(L, 1);
		PartnerConfig result = PartnerConfig.Get(id);
		// Whatever PartnerConfig.Get returns is pushed unchanged, so the lookup rules, including
		// the result for an unknown id, are those of PartnerConfig.Get.
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Two arguments are required: the instance, then a List<string> created on the C# side,
		// since GetNetObject only accepts an object of that type.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PartnerConfig obj = (PartnerConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "PartnerConfig");
		List<string> list = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		obj.CollectStr(list);
		// Nothing is pushed, so the Lua call returns no values; any result lives in whatever
		// CollectStr does to the list it was given.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three arguments are required: the instance, a BinaryWriter, and a List<string>, all CLR
		// objects handed over from Lua in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		PartnerConfig obj = (PartnerConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "PartnerConfig");
		BinaryWriter bw = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> wordpair = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		// The writer and list are forwarded as the same objects, so the bytes go to wherever that
		// BinaryWriter's stream points; the Lua call returns no values.
		obj.Write(bw, wordpair);
		return 0;
	}
}
