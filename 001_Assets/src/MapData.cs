using System.Collections.Generic;

/// <summary>
/// What a map brings into the battle: its monsters (each with its wave index) and its events.
/// </summary>
public class MapData
{
    public List<UnitData> Monsters = new List<UnitData>();
    public List<int> MapEvents = new List<int>();
}
