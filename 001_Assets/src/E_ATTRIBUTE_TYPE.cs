/// <summary>
/// Attribute ids as config rows (ConfigAttriInt.attrtype) and the server give them. 0..28 are the
/// battle attributes (RoleData.attr_main slots); 100..131 are the resistances.
/// </summary>
public enum E_ATTRIBUTE_TYPE
{
    HP = 0,                     // 生命
    PHYSIQUE_ATTACK = 1,        // 攻击
    PHYSIQUE_DEFENSE = 2,       // 主防御
    CONCENTRATE_DEFENSE = 3,    // 副防御
    CRIT_RATE = 4,              // 暴击
    CRIT_HURT = 5,              // 暴伤
    CRIT_RESIST = 6,            // 抗暴
    DODGE_RATE = 7,             // 闪避
    BREAK_RATE = 8,             // 破击
    ACCURATE_RATE = 9,          // 命中
    PIERCE_RATE = 10,           // 穿透
    PIERCE_RESIST = 11,         // 抗穿透
    MOV_SPEED = 12,             // 移动速度
    STRUGGLE = 13,              // 挣扎
    FURY = 14,                  // 怒气
}
