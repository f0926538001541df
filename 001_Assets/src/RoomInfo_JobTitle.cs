using System.Collections.Generic;

/// <summary>
/// A job-title dungeon room as the loading screens read it: its players in seat order.
/// </summary>
public class RoomInfo_JobTitle
{
    public List<PlayerInfo_JobTitle> players = new List<PlayerInfo_JobTitle>();
}
