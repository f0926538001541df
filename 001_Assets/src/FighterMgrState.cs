/// <summary>
/// Stage of the fighter manager, held in FighterMgr.State.
/// </summary>
public enum FighterMgrState
{
    FighterState_None = 0,
    prepare,                    // fighters not in the battle yet (no AI to ask)
}
