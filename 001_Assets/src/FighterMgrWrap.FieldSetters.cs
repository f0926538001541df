public partial class FighterMgrWrap {
  /// <summary>
  /// Lua-callable getter for the PlayerPosition member of the FighterMgr instance at stack slot 1.
  /// It returns 1 because a Lua C function returns the number of values it pushed, and this one
  /// pushes exactly one. Every instance getter and setter in this class has the same shape: fetch
  /// slot 1, cast it, report a Lua error when it is null, then read or write a single member.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int get_PlayerPosition(System.IntPtr L) {
    // Slot 1 holds the receiver the script indexed. GetLuaObject maps that Lua value back to the
    // C# object it refers to.
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    // A null result passes this cast without error, so the null check below is what catches a
    // missing receiver. An object of some other type would instead throw InvalidCastException on
    // this line.
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      // The Lua type of slot 1 picks the message. A table that maps to no FighterMgr gets the
      // unknown-member text, while nil or any other type gets the nil-value text.
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name PlayerPosition");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index PlayerPosition on a nil value");
      }
    }
    // The member is read at call time and pushed through the general Push overload, so how it is
    // converted depends on the declared type of PlayerPosition.
    LuaScriptMgr.Push(L, obj.PlayerPosition);
    return 1;
  }

  /// <summary>
  /// Getter for CurrentIndex. It uses the same receiver check and pushes the current value with
  /// Push as the single result.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int get_CurrentIndex(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name CurrentIndex");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index CurrentIndex on a nil value");
      }
    }
    // Each read goes back to the instance, so a script never sees a stale copy from an earlier
    // access.
    LuaScriptMgr.Push(L, obj.CurrentIndex);
    return 1;
  }

  /// <summary>
  /// Getter for TotalTimeByTeamCopy. The value comes from the instance at the moment of the call
  /// and is pushed with Push as one result.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int get_TotalTimeByTeamCopy(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name TotalTimeByTeamCopy");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index TotalTimeByTeamCopy on a nil value");
      }
    }
    LuaScriptMgr.Push(L, obj.TotalTimeByTeamCopy);
    return 1;
  }

  /// <summary>
  /// Getter for Step_bigwave, the only getter here that uses PushArray instead of Push or
  /// PushObject. If the member's type changes, this call must change with it.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int get_Step_bigwave(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name Step_bigwave");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index Step_bigwave on a nil value");
      }
    }
    // PushArray receives the member as it is when the call runs. No element-by-element handling
    // happens in this method.
    LuaScriptMgr.PushArray(L, obj.Step_bigwave);
    return 1;
  }

  /// <summary>
  /// Getter for EnemyActiveCount. The member is read from the instance each time and pushed with
  /// Push.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int get_EnemyActiveCount(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name EnemyActiveCount");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index EnemyActiveCount on a nil value");
      }
    }
    LuaScriptMgr.Push(L, obj.EnemyActiveCount);
    return 1;
  }

  /// <summary>
  /// Getter for MeleeCfg. MeleeCfg, MeleePlayerInfoDic, MeleePlayerInfoList and GetPlayers are the
  /// members pushed with PushObject; the remaining getters use Push, apart from Step_bigwave.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int get_MeleeCfg(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name MeleeCfg");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index MeleeCfg on a nil value");
      }
    }
    // Whatever PushObject produces for this member is what the script receives, including when the
    // member itself is null.
    LuaScriptMgr.PushObject(L, obj.MeleeCfg);
    return 1;
  }

  /// <summary>
  /// Getter for MeleeStartCDTime. It has the same nil and table error paths and pushes one value
  /// with Push.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int get_MeleeStartCDTime(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name MeleeStartCDTime");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index MeleeStartCDTime on a nil value");
      }
    }
    LuaScriptMgr.Push(L, obj.MeleeStartCDTime);
    return 1;
  }

  /// <summary>
  /// Getter for MeleePlayerInfoDic. The collection is handed to PushObject as a whole, and no
  /// entries are converted one by one here.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int get_MeleePlayerInfoDic(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name MeleePlayerInfoDic");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index MeleePlayerInfoDic on a nil value");
      }
    }
    LuaScriptMgr.PushObject(L, obj.MeleePlayerInfoDic);
    return 1;
  }

  /// <summary>
  /// Getter for MeleePlayerInfoList. Like the dictionary getter, it passes the whole list to
  /// PushObject and reports one result.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int get_MeleePlayerInfoList(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name MeleePlayerInfoList");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index MeleePlayerInfoList on a nil value");
      }
    }
    LuaScriptMgr.PushObject(L, obj.MeleePlayerInfoList);
    return 1;
  }

  /// <summary>
  /// Getter for SelfMeleeRankIndex, with a capital S. The setters at the end write the lowercase
  /// members selfMeleeRankIndex and selfMeleeRankIndexForLua, and this getter reads neither of them
  /// directly.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int get_SelfMeleeRankIndex(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name SelfMeleeRankIndex");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index SelfMeleeRankIndex on a nil value");
      }
    }
    LuaScriptMgr.Push(L, obj.SelfMeleeRankIndex);
    return 1;
  }

  /// <summary>
  /// Getter for GetPlayers. Despite the name it is read as a member with no call and no arguments,
  /// and the value goes to PushObject.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int get_GetPlayers(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name GetPlayers");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index GetPlayers on a nil value");
      }
    }
    LuaScriptMgr.PushObject(L, obj.GetPlayers);
    return 1;
  }

  /// <summary>
  /// Getter for GetPlayer, also read as a member without arguments. Unlike GetPlayers it is pushed
  /// with Push rather than PushObject.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int get_GetPlayer(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name GetPlayer");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index GetPlayer on a nil value");
      }
    }
    LuaScriptMgr.Push(L, obj.GetPlayer);
    return 1;
  }

  /// <summary>
  /// Static setter for FighterMgr.Instance. It has no receiver check because the target belongs to
  /// the type and not to an instance. Returns 0 because an assignment gives no results back to Lua.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_Instance(System.IntPtr L) {
    // Slot 3 is the value position of a Lua assignment, whose stack holds table, key, value.
    // GetUnityObject is given typeof(FighterMgr) so the fetch checks the expected type before the
    // cast.
    FighterMgr.Instance = (FighterMgr)LuaScriptMgr.GetUnityObject(L, 3, typeof(FighterMgr));
    return 0;
  }

  /// <summary>
  /// Static setter for FighterMgr.State. Like Instance, it skips the receiver lookup and reads the
  /// new value from slot 3, here through GetNetObject with the FighterMgrState type.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_State(System.IntPtr L) {
    FighterMgr.State = (FighterMgrState)LuaScriptMgr.GetNetObject(L, 3, typeof(FighterMgrState));
    return 0;
  }

  /// <summary>
  /// Setter for BossRushLastMonster. The receiver in slot 1 is checked exactly as in the getters
  /// before anything is written.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_BossRushLastMonster(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name BossRushLastMonster");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index BossRushLastMonster on a nil value");
      }
    }
    // The Monster comes from slot 3 through GetUnityObject with typeof(Monster), which is then
    // cast for the assignment.
    obj.BossRushLastMonster = (Monster)LuaScriptMgr.GetUnityObject(L, 3, typeof(Monster));
    return 0;
  }

  /// <summary>
  /// Setter for TempAutoBattle. After the receiver check, the value in slot 3 is read with
  /// GetBoolean and stored, and no results are returned.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_TempAutoBattle(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name TempAutoBattle");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index TempAutoBattle on a nil value");
      }
    }
    obj.TempAutoBattle = LuaScriptMgr.GetBoolean(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for IsClickSkill. Same receiver check, with a boolean read from slot 3 through
  /// GetBoolean.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_IsClickSkill(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsClickSkill");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsClickSkill on a nil value");
      }
    }
    obj.IsClickSkill = LuaScriptMgr.GetBoolean(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for HandInAutoBattleTimeMax. GetNumber yields a double, and the cast to float narrows
  /// it. For example, 0.1 is stored as the nearest float, about 0.100000001.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_HandInAutoBattleTimeMax(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name HandInAutoBattleTimeMax");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index HandInAutoBattleTimeMax on a nil value");
      }
    }
    obj.HandInAutoBattleTimeMax = (float)LuaScriptMgr.GetNumber(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for loadingPlayerInfo. The whole field is replaced by the list object fetched from slot
  /// 3. The list held before is not changed here, only no longer referenced by this field.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_loadingPlayerInfo(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name loadingPlayerInfo");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index loadingPlayerInfo on a nil value");
      }
    }
    // GetNetObject is told the exact generic list type, so its check and this cast both expect
    // List of TeamLoadingStartItemData.
    obj.loadingPlayerInfo = (System.Collections.Generic.List<TeamLoadingStartItemData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<TeamLoadingStartItemData>));
    return 0;
  }

  /// <summary>
  /// Setter for IsTimeOverEnd. After the receiver check it stores the boolean read from slot 3.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_IsTimeOverEnd(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsTimeOverEnd");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsTimeOverEnd on a nil value");
      }
    }
    obj.IsTimeOverEnd = LuaScriptMgr.GetBoolean(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for IsAllDeadOverEnd. It uses the same pattern as IsTimeOverEnd, and the two flags are
  /// written independently.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_IsAllDeadOverEnd(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsAllDeadOverEnd");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsAllDeadOverEnd on a nil value");
      }
    }
    obj.IsAllDeadOverEnd = LuaScriptMgr.GetBoolean(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for GroupSkillAddValue, a dictionary from int to int arrays. The field is replaced
  /// wholesale with the object in slot 3, and nothing is merged into the previous dictionary.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_GroupSkillAddValue(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name GroupSkillAddValue");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index GroupSkillAddValue on a nil value");
      }
    }
    obj.GroupSkillAddValue = (System.Collections.Generic.Dictionary<int, System.Int32[]>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Int32[]>));
    return 0;
  }

  /// <summary>
  /// Setter for SpeAttackAngle. The int-to-int dictionary is swapped as a whole for the object
  /// fetched from slot 3.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_SpeAttackAngle(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name SpeAttackAngle");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index SpeAttackAngle on a nil value");
      }
    }
    obj.SpeAttackAngle = (System.Collections.Generic.Dictionary<int, System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Int32>));
    return 0;
  }

  /// <summary>
  /// Setter for HatredHurtParameter, an int-to-float dictionary. It is replaced as a whole, like
  /// the other dictionary setters.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_HatredHurtParameter(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name HatredHurtParameter");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index HatredHurtParameter on a nil value");
      }
    }
    obj.HatredHurtParameter = (System.Collections.Generic.Dictionary<int, System.Single>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Single>));
    return 0;
  }

  /// <summary>
  /// Setter for HatredCureParameter. It uses the same whole-dictionary replacement from slot 3 as
  /// HatredHurtParameter.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_HatredCureParameter(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name HatredCureParameter");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index HatredCureParameter on a nil value");
      }
    }
    obj.HatredCureParameter = (System.Collections.Generic.Dictionary<int, System.Single>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Single>));
    return 0;
  }

  /// <summary>
  /// Setter for PartnerHurtParameter. The int-to-float dictionary in slot 3 becomes the new field
  /// value.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_PartnerHurtParameter(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name PartnerHurtParameter");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index PartnerHurtParameter on a nil value");
      }
    }
    obj.PartnerHurtParameter = (System.Collections.Generic.Dictionary<int, System.Single>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Single>));
    return 0;
  }

  /// <summary>
  /// Setter for PartnerCureParameter. It follows the same pattern and is independent of the other
  /// three float dictionaries.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_PartnerCureParameter(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name PartnerCureParameter");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index PartnerCureParameter on a nil value");
      }
    }
    obj.PartnerCureParameter = (System.Collections.Generic.Dictionary<int, System.Single>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Single>));
    return 0;
  }

  /// <summary>
  /// Setter for HatredMeet. The double from GetNumber is cast to int, which truncates toward zero:
  /// 2.9 becomes 2 and -2.9 becomes -2.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_HatredMeet(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name HatredMeet");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index HatredMeet on a nil value");
      }
    }
    obj.HatredMeet = (int)LuaScriptMgr.GetNumber(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for AutoBattleKey. After the receiver check, the string in slot 3 is read through
  /// GetString and stored as is.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_AutoBattleKey(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name AutoBattleKey");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index AutoBattleKey on a nil value");
      }
    }
    obj.AutoBattleKey = LuaScriptMgr.GetString(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for CurrentReBrith. As with HatredMeet, the number is truncated toward zero by the int
  /// cast, so 3.99 is stored as 3.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_CurrentReBrith(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name CurrentReBrith");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index CurrentReBrith on a nil value");
      }
    }
    obj.CurrentReBrith = (int)LuaScriptMgr.GetNumber(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for CristalCDTime. The double from slot 3 is narrowed to float, so precision beyond
  /// float's range of digits is lost.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_CristalCDTime(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name CristalCDTime");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index CristalCDTime on a nil value");
      }
    }
    obj.CristalCDTime = (float)LuaScriptMgr.GetNumber(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for IsShowStartBattleCDTime. After the receiver check, the boolean from slot 3 is
  /// stored.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_IsShowStartBattleCDTime(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsShowStartBattleCDTime");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsShowStartBattleCDTime on a nil value");
      }
    }
    obj.IsShowStartBattleCDTime = LuaScriptMgr.GetBoolean(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for CristalStartCDTime. Same float narrowing as CristalCDTime; the two members are set
  /// by separate calls.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_CristalStartCDTime(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name CristalStartCDTime");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index CristalStartCDTime on a nil value");
      }
    }
    obj.CristalStartCDTime = (float)LuaScriptMgr.GetNumber(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for CurrMapEventID. The number is cast to uint, dropping any fraction: 7.8 is stored as
  /// 7.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_CurrMapEventID(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name CurrMapEventID");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index CurrMapEventID on a nil value");
      }
    }
    obj.CurrMapEventID = (uint)LuaScriptMgr.GetNumber(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for selfMeleeRankIndex, lowercase. The number is truncated to int, and this setter does
  /// not touch selfMeleeRankIndexForLua.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_selfMeleeRankIndex(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name selfMeleeRankIndex");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index selfMeleeRankIndex on a nil value");
      }
    }
    obj.selfMeleeRankIndex = (int)LuaScriptMgr.GetNumber(L, 3);
    return 0;
  }

  /// <summary>
  /// Setter for selfMeleeRankIndexForLua. It is a separate member written only by this call, and
  /// nothing here keeps it in step with selfMeleeRankIndex.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  private static int set_selfMeleeRankIndexForLua(System.IntPtr L) {
    object o = LuaScriptMgr.GetLuaObject(L, 1);
    FighterMgr obj = (FighterMgr)o;
    if (obj == null) {
      LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
      if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name selfMeleeRankIndexForLua");
      }
      else {
        LuaInterface.LuaDLL.luaL_error(L, "attempt to index selfMeleeRankIndexForLua on a nil value");
      }
    }
    obj.selfMeleeRankIndexForLua = (int)LuaScriptMgr.GetNumber(L, 3);
    return 0;
  }
}
