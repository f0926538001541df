using System.Collections.Generic;

/// <summary>
/// What the battle shows over its units. Here: the group-skill points over each unit, by its
/// instance id, which the battle UI draws.
/// </summary>
public class DamageMgr
{
    public static Dictionary<int, int> GroupSkillValues = new Dictionary<int, int>();

    /// <summary>
    /// Sets the group-skill points shown over the unit; 0 hides them. immediately skips the
    /// change's animation, which the UI would otherwise play.
    /// </summary>
    public static void GroupSkillValueChange(int value, Unit unit, bool immediately)
    {
        if (value == 0)
        {
            GroupSkillValues.Remove(unit.Data.InstanceID);
        }
        else
        {
            GroupSkillValues[unit.Data.InstanceID] = value;
        }
    }
}
