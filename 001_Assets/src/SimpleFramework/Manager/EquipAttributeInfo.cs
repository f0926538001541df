namespace SimpleFramework.Manager
{
    /// <summary>
    /// What a weapon gives: its attributes and its skills (special, roll and replace skill of its
    /// Equip row).
    /// </summary>
    public class EquipAttributeInfo
    {
        public AttrInfo[] BasicAttributes = new AttrInfo[0];
        public AttrInfo[] AdvancedAttributes = new AttrInfo[0];
        public Equip equip;
        public SkillConfig ActiveSkill;
        public SkillConfig EvadingSkill;
        public SkillConfig HalfGroupSkill;

        public EquipAttributeInfo(int id)
        {
            equip = Equip.Get(id);
            if (equip != null)
            {
                ActiveSkill = SkillConfig.Get(equip.specialskill);
                EvadingSkill = SkillConfig.Get(equip.roll);
                HalfGroupSkill = SkillConfig.Get(equip.exskill);
            }
        }
    }
}
