using System.Collections.Generic;

/// <summary>
/// The members a team battle's loading screen shows (ET_TeamMembersData), the empty seats left out.
/// </summary>
public class TeamLoadingStartData
{
    public List<TeamLoadingStartItemData> StartList;
}
