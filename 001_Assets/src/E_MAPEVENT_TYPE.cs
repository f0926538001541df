/// <summary>
/// Condition kinds of map events (MapEventCofig.ConditionType); MapMgr groups the events by it.
/// </summary>
public enum E_MAPEVENT_TYPE
{
    MET_MONSTER_DEAD = 1,       // 某序号怪物全部死亡
    MET_BOSS_HP = 2,            // boss 血量低于
}
