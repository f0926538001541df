using System.Collections.Generic;

/// <summary>
/// The current map's events, grouped by condition kind and keyed by event id, with how often each
/// has run, and the drop ids of the melee boxes.
/// </summary>
public class MapMgr : TSingle<MapMgr>
{
    public Dictionary<E_MAPEVENT_TYPE, Dictionary<int, MapEventCofig>> dic_MapEvents = new Dictionary<E_MAPEVENT_TYPE, Dictionary<int, MapEventCofig>>();
    public Dictionary<int, int> dic_MapEventExecuteTimes = new Dictionary<int, int>();

    //大乱斗宝箱掉落
    public int BigBoxID_drop;
    public int BigBoxID_dropType;
    public int SmallBoxID_drop;
    public int SmallBoxID_dropType;

    /// <summary>
    /// Registers the map's event rows by their condition kind, each with a run count of 0.
    /// </summary>
    public void LoadMapEvents(List<int> eventIDs)
    {
        dic_MapEvents.Clear();
        dic_MapEventExecuteTimes.Clear();
        for (int i = 0; i < eventIDs.Count; i++)
        {
            MapEventCofig config = MapEventCofig.Get(eventIDs[i]);
            if (config == null)
                continue;
            E_MAPEVENT_TYPE type = (E_MAPEVENT_TYPE)config.ConditionType;
            if (!dic_MapEvents.ContainsKey(type))
            {
                dic_MapEvents.Add(type, new Dictionary<int, MapEventCofig>());
            }
            dic_MapEvents[type][config.ID] = config;
            dic_MapEventExecuteTimes[config.ID] = 0;
        }
    }

    /// <summary>
    /// A team copy moves to its next map: the events of the map left no longer run.
    /// </summary>
    public void TeamCopyChangeSceneHandle()
    {
        dic_MapEvents.Clear();
        dic_MapEventExecuteTimes.Clear();
    }

    public void RemoveMapEvent(E_MAPEVENT_TYPE type, List<int> ids)
    {
        Dictionary<int, MapEventCofig> events;
        if (dic_MapEvents.TryGetValue(type, out events))
        {
            for (int i = 0; i < ids.Count; i++)
            {
                events.Remove(ids[i]);
            }
        }
    }
}
