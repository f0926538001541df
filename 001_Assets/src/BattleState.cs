/// <summary>
/// Stage of the running battle, held in BattleSystem.State.
/// </summary>
public enum BattleState
{
    BattleState_None = 0,
    BattleState_BattleUpdate,   // 战斗进行中
}
