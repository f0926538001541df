/// <summary>
/// One member's loading progress in percent (ET_TeamMembersLoading).
/// </summary>
public class TeamLoadingMemberData
{
    public int UID;
    public int Progress;
}
