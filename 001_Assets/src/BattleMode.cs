/// <summary>
/// Kind of battle (or scene) the client is in; BattleSystem.Mode holds the current one.
/// </summary>
public enum BattleMode
{
    NONE = 0,
    CITY,               // 主城
    PVP,
    PVP_JJC,            // 竞技场
    PVP_MEN,
    PVP_RunTime,
    TEAM,               // 多人副本
    TEAM_DEFENCE,       // 守水晶
    TEAM_GUILD,
    TEAM_JDC,
    TEAM_JS,
    TEAM_MELEE,         // 大乱斗
    CREATEROLE,
    CREATEROLE_NEW,
}
