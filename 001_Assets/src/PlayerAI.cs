/// <summary>
/// AI of the local player's fighter: it fights by itself only in auto battle.
/// </summary>
public class PlayerAI : BaseAI
{
    public bool IsAutoBattle;

    public void Init(Fighter fighter, int aiType)
    {
        base.Init(fighter, aiType);
    }

    public void SetAutoBattle(bool value)
    {
        IsAutoBattle = value;
    }
}
