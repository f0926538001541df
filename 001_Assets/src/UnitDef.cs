/// <summary>
/// Shared combat enums: unit status and action states, skill kinds and control modes, unit roles,
/// weapons, scripted scene actions, hit-area shapes, anchor positions, and server message and
/// damage codes. Several of these sets use the same names with different numbers, so a value cannot
/// be cast from one enum to another. Members without an explicit value take the previous value plus
/// one.
/// </summary>
public enum UnitState
{
	IDLE = -1,		// 战斗时站立
	DEAD = 0,       // 死亡
	COMA = 1,       // 昏迷
	SLOW = 2,       // 减速
  	CLICKFLY = 3,   // 被点击浮空状态
	BYHIT = 4,      // 被击状态
	RUN = 5,        // 跑动
	ATK = 6,        // 攻击
	SKILL = 7,      // 技能状态
	HOT = 8,        // 道标流血
	POISION = 9,    // 中毒
	BLEED = 10,     // 流血
	SUNDERARMOR = 11,//辖制
	WEAK = 12,       //虚弱
	DAMNATION = 13,  //诅咒
	ENCHANT = 14,
	SPEBYHIT = 15,
	/// <summary>
	/// Numbering jumps from 15 to 30 here, so 16 through 29 have no name.
	/// </summary>
	OVERLORD = 30,   //霸体
	INVINCIBLE = 31, //无敌
	/// <summary>
	/// 32 is one more than the highest state, INVINCIBLE at 31.
	/// </summary>
	MAX        = 32,
};

/// <summary>
/// Uses the same names as UnitState but shifted numbers: UnitState.RUN is 5, while 5 here is BYHIT
/// and RUN is 6, so a numeric cast between the two gives the wrong state.
/// </summary>
public enum UnitActionState
{
	NONE = 0,
	IDLE = 1,
	DEAD = 2,
	COMA = 3,
	CLICKFLY = 4,
	BYHIT = 5,
	RUN = 6,
	ATK = 7,
	SKILL = 8,
	POSE = 9,
	SPEBYHIT = 10,
}

/// <summary>
/// No member has an explicit value: Attack is 0 and each later member adds one, ending at
/// Equip2Replace 15. Inserting a member shifts every value after it.
/// </summary>
public enum SkillType
{
	SkillType_Attack,
	SkillType_ChangeWeapon, // 更换武器与技能
    SkillType_Skill,   // 技能
	SkillType_SpeAttack,
	// Kinds of SkillSimpleInfo.type that RoleData sorts into the two weapons' skill lists.
	SkillType_Skill1,
	SkillType_RoleSkill,
	SkillType_GroupSkill,
	SkillType_PetSkill,
	/// <summary>
	/// Equip1 and Equip2 members alternate, so each Equip2 value is its Equip1 value plus one: 8/9,
	/// 10/11, 12/13, 14/15.
	/// </summary>
	SkillType_Equip1Attack,
	SkillType_Equip2Attack,
	SkillType_Equip1Roll,
	SkillType_Equip2Roll,
	SkillType_Equip1Special,
	SkillType_Equip2Special,
	SkillType_Equip1Replace,
	SkillType_Equip2Replace,
};

public enum UnitFuncType
{
    UnitFuncType_Fighter = 0,   // 主角
    UnitFuncType_Monster, // 怪物
    UnitFuncType_Partner,
}

public enum WeaponType
{
    WeaponType_None = 0,		// 无武器
    WeaponType_1,
    WeaponType_2,
    WeaponType_EquipMent,
}

/// <summary>
/// Similar names carry different numbers than in SkillType: RoleSkill is 2 here but 5 in SkillType.
/// </summary>
public enum SkillControlType
{
    SkillControlType_Skill = 0,            // 单个普通技能
    SkillControlType_Normal = 1,		  // 普通A出招技能
    SkillControlType_RoleSkill = 2,		  // A技能
    SkillControlType_Change = 3,		// 武器A出招技能
    SkillControlType_Group = 4,           // 组合技
    SkillControlType_TriggerSkill = 5,   // 触发技能
    SkillControlType_SpeAttack = 6,     // 特殊动作
    SkillControlType_Roll = 7,    //翻滚
    SkillControlType_PetSkill = 8,     //宠物技能
}

public enum TheatreAction
{
    Thea_BossAppear = 0,
    Thea_BossDead = 1,
    Thea_Victory = 2,
    /// <summary>
    /// Counting continues from 2, so NewAnimationClip is 3, NewAnimationClip2 is 4 and
    /// TheaCameraAnimation is 5.
    /// </summary>
    NewAnimationClip,
    NewAnimationClip2,
    TheaCameraAnimation,
}

public enum UnitRangeType
{
    FighterRangeType_None = 0,
    FighterRangeType_Circular,
    FighterRangeType_Rectangular,
    FighterRangeType_Fan,
}

public enum UnitPositionType
{
    PositionType_None = 0,    // 初始点
    PositionType_Front,     // 前
    PositionType_Center,    // 中
    PositionType_Behind,    // 后
    PositionType_TargetCenter,    // 目标中心
}

/// <summary>
/// Ask and Tell messages mostly come as consecutive pairs, such as 17/18, 19/20 and 27/28.
/// </summary>
public enum ServerMsgType
{
    ServerMsgType_None = 0,
    ServerMsgType_UseSkill = 1,
    ServerMsgType_Loading = 2,
    ServerMsgType_Damage = 3,
    ServerMsgType_GetOtherState = 4,
    ServerMsgType_Rotation = 5,
    ServerMsgType_Monster_StartMove = 6,
    ServerMsgType_Monster_StopMove = 7,
    ServerMsgType_Monster_RoundInRoleMove = 8,
    ServerMsgType_Monster_LeftRightToRoleMove = 9,
    ServerMsgType_MergeMsg = 10,
    ServerMsgType_ReBrith = 11,
    ServerMsgType_CameraOver = 12,
    ServerMsgType_CopyFinish = 13,
    ServerMsgType_GiveUpPVPRunTime = 14,
    ServerMsgType_PingAndFps = 15,
    ServerMsgType_Syn = 16,
    ServerMsgType_AskMonsterHp = 17,
    ServerMsgType_TellMonsterHp = 18,
    ServerMsgType_AskMonsterList = 19,
    ServerMsgType_TellMonsterList = 20,
    ServerMsgType_AskBossTime = 21,
    ServerMsgType_TellBossTime = 22,
    ServerMsgType_AskCristalInfo = 23,
    ServerMsgType_TellCristalInfo = 24,
    ServerMsgType_TellMonsterDead = 25,
    ServerMsgType_TellRealDead = 26,
    ServerMsgType_AskOpenPvpDoor = 27,
    ServerMsgType_TellOpenPvpDoor = 28,
    ServerMsgType_AskOpponentPvpHp = 29,
    ServerMsgType_TellPvpHp = 30,
    ServerMsgType_AskPvpOver = 31,
    ServerMsgType_RemoveGuidePoint = 32,
    ServerMsgType_ReceiveRemoveGuidePoint = 33,
}

public enum SeverDamageType
{
    SeverDamageType_None = 0,
    SeverDamageType_Miss = 1,
    SeverDamageType_Hp = 2,
    SeverDamageType_Mp = 3,
    SeverDamageType_Attr = 4,
    SeverDamageType_AttrSet = 5,
    SeverDamageType_Buff = 6,
    SeverDamageType_RemoveBuff = 7,
    SeverDamageType_MapItem = 8,
    SeverDamageType_Skill = 9,
    SeverDamageType_Summon = 10,
    SeverDamageType_SummonMonster = 11,
    SeverDamageType_SkillChange = 12,
    SeverDamageType_State = 13,
    SeverDamageType_StateRemove = 14,
}
