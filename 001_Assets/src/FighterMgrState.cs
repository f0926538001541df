/// <summary>
/// Stage of the fighter manager, held in FighterMgr.State.
/// </summary>
public enum FighterMgrState
{
    FighterState_None = 0,
}
