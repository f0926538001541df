/// <summary>
/// Moments at which buffs may trigger; FighterMgr.TriggerBuff passes one to every living unit.
/// </summary>
public enum BufTriggerType
{
    BufTriggerType_BattleStart = 1,
}
