using SimpleFramework;

/// <summary>
/// The battle screen. AutoMode is on while the player has auto battle available on it, which lets
/// FighterMgr switch between hand and auto control.
/// </summary>
public class BattleFrame : BehaviourBase
{
    public static BattleFrame Instance = null;

    public bool AutoMode = false;

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }
}
