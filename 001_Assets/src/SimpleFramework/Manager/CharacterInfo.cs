namespace SimpleFramework.Manager
{
    /// <summary>
    /// A role as the character frame shows it: its place, equipment, skills and RoleAttrConfig row.
    /// </summary>
    public class CharacterInfo
    {
        public int index;
        public int roleID;
        public EquipData mainHand;
        public EquipData offHand;
        public EquipData armor;
        public EquipData bloodGem;
        public SkillConfig mainSkill;
        public SkillConfig offSkill;
        public SkillConfig combinedSkill;
        public RoleAttrConfig roleInfo;
    }
}
