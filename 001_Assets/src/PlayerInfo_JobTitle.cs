/// <summary>
/// One seat of a job-title dungeon room; seat index 0 is the captain's.
/// </summary>
public class PlayerInfo_JobTitle
{
    public uint playerId;
    public uint roleId;
    public string name;
    public uint index;
}
