using UnityEngine;

/// <summary>
/// The running battle: its mode and stage, and the battle-wide announcements.
/// </summary>
public class BattleSystem : TSingle<BattleSystem>
{
    public static BattleMode Mode = BattleMode.NONE;
    public static BattleState State = BattleState.BattleState_None;

    /// <summary>
    /// Last announcement shown: its id and the names filled into it.
    /// </summary>
    public int AnnounceID;
    public string[] AnnounceArgs;

    /// <summary>
    /// Set once this side's loading progress goes to the other players of a team or PVP battle.
    /// </summary>
    public bool TeamLoad;

    /// <summary>
    /// Set once every unit of the battle is loaded; a new scene starts it false.
    /// </summary>
    public bool AllLoad;

    /// <summary>
    /// Damage done to monsters in the current scene.
    /// </summary>
    public int MonsterDamage;

    /// <summary>
    /// The live PVP fight (an invite or an application taken up).
    /// </summary>
    public PVPBattle PVPRunTime
    {
        get { return PVPBattle.Instance; }
    }

    /// <summary>
    /// Team modes whose fight messages go through the map server.
    /// </summary>
    public static bool IsTeamMode_MulServer()
    {
        return Mode == BattleMode.TEAM || Mode == BattleMode.TEAM_DEFENCE || Mode == BattleMode.TEAM_GUILD
            || Mode == BattleMode.TEAM_JDC || Mode == BattleMode.TEAM_MELEE;
    }

    /// <summary>
    /// Modes whose fight messages go through the players' own battle server.
    /// </summary>
    public static bool IsTeamMode_SelfServer()
    {
        return Mode == BattleMode.TEAM_JS || Mode == BattleMode.PVP_RunTime || Mode == BattleMode.PVP_MEN;
    }

    /// <summary>
    /// Switches the player's auto battle, with the auto-battle effect following it.
    /// </summary>
    public void DispatchAutoBattle(bool open)
    {
        FighterMgr.Instance.AutoBattle = open;
        FighterMgr.Instance.SetShowAutoBattleEffect(open);
    }

    public void ShowAnnouce(int id, string[] args)
    {
        AnnounceID = id;
        AnnounceArgs = args;
        Debug.Log("announce " + id + ": " + string.Join(", ", args));
    }
}
