/*
 * Holds the current combined-skill rage value and its cap, both read at construction from the
 * GamedefineConfig entries GroupSkillInitPower and GroupSkillMaxPower.
 */
using System;
using UnityEngine;


public class GroupSkillValueData
{
    /// <summary>
    /// 当前合体怒气值
    /// </summary>
    public int GroupSkillValue;

    /// <summary>
    /// 合体怒气值上限
    /// </summary>
    public int GroupSkillValueMax;
    
    public GroupSkillValueData()
    {
        int NewGroupSkillValue = Convert.ToInt32(GamedefineConfig.dic["GroupSkillInitPower"].mValue);
        GroupSkillValue = NewGroupSkillValue;

        int NewGroupSkillValueMax = Convert.ToInt32(GamedefineConfig.dic["GroupSkillMaxPower"].mValue);
        GroupSkillValueMax = NewGroupSkillValueMax;
    }
}
