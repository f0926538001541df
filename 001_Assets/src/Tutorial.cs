using SimpleFramework;

/// <summary>
/// The tutorial. Its steps run in the Lua module "Tutorial"; the C# side asks it through
/// Util.CallMethod, and gets nothing back while the Lua state or the module is not there.
/// </summary>
public class Tutorial : TSingle<Tutorial>
{
    /// <summary>The tutorial's auto-battle override: -1 none, 1 on, any other value off.</summary>
    public int AutoBattleState = -1;

    /// <summary>Lets the tutorial start the steps that wait for this condition.</summary>
    public void ConditionCheck(int type, int param)
    {
        Util.CallMethod("Tutorial", "ConditionCheck", type, param);
    }

    /// <summary>Whether a tutorial step is running.</summary>
    public bool CheckIsTutorial()
    {
        object[] result = Util.CallMethod("Tutorial", "CheckIsTutorial");
        return result != null && result.Length > 0 && true.Equals(result[0]);
    }

    /// <summary>Turns the tutorial's camera on or off.</summary>
    public void SetCameraStatus(bool open)
    {
        Util.CallMethod("Tutorial", "SetCameraStatus", open);
    }

    /// <summary>Ends the tutorial's state, as on going back to the login.</summary>
    public void clear()
    {
        AutoBattleState = -1;
        Util.CallMethod("Tutorial", "clear");
    }
}
