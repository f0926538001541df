using System.Collections.Generic;

/// <summary>
/// Buffs on one unit, by buff id (BuffConfig rows); a buff is on a unit at most once.
/// </summary>
public class BufMgr
{
    private List<int> m_Bufs = new List<int>();
    private Dictionary<BufTriggerType, int> m_TriggerTimes = new Dictionary<BufTriggerType, int>();

    public bool HasBuf(int bufID)
    {
        return m_Bufs.Contains(bufID);
    }

    /// <summary>
    /// caster puts buff bufID on target (the owner of this manager); skillID and level say which
    /// skill gave it. A buff already on the unit is not added again.
    /// </summary>
    public void onAddBuf(Unit caster, Unit target, int bufID, int skillID, int level)
    {
        if (bufID > 0 && !m_Bufs.Contains(bufID))
        {
            m_Bufs.Add(bufID);
        }
    }

    public void onRemoveBuf(int bufID)
    {
        m_Bufs.Remove(bufID);
    }

    /// <summary>
    /// A trigger moment reached the unit; counted per kind.
    /// </summary>
    public void Trigger(BufTriggerType type)
    {
        int times;
        m_TriggerTimes.TryGetValue(type, out times);
        m_TriggerTimes[type] = times + 1;
    }
}
