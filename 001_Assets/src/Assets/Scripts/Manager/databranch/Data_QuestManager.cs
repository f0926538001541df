/*
 * Two plain data holders: one pairs a level-up quest type with a target level, and the other pairs
 * quest info with a task type and a new flag.
 */
namespace Assets.Scripts.Manager.databranch
{
    public class LevelUpQuest 
    {
        public LevelUpQuestType qType;//任务类型
        public int level;//要达到的等级
        public LevelUpQuest(LevelUpQuestType type,int level)
        {
            this.qType = type;
            this.level = level;
        }
    }
    public class Task
    {
        public QuestInfo mInfo;
        public Task_Type mType;
        public bool isNew;
        public Task()
        {
            
        }
    }
}
