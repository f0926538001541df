/// <summary>
/// One member shown while a team battle loads.
/// </summary>
public class TeamLoadingStartItemData
{
    public int UID;
    public string playerName = string.Empty;
    public string Icon = string.Empty;
    public bool IsMe;
    public bool IsCaptain;
    public bool IsRobit;
}
