namespace SimpleFramework.Manager
{
    /// <summary>
    /// A piece of equipment for display: its id, the server's EquipInfo and its Equip row.
    /// </summary>
    public class EquipData
    {
        public int equipID;
        public EquipInfo equipInfo;
        public Equip equip;

        public EquipData()
        {
        }

        public EquipData(int id)
        {
            equipID = id;
            equip = Equip.Get(id);
        }

        /// <summary>
        /// Equipment not in the bag, e.g. another player's: its level and quality (star) as told.
        /// </summary>
        public EquipData(int id, int level, int quality) : this(id)
        {
            equipInfo = new EquipInfo();
            equipInfo.itemId = (uint)id;
            equipInfo.level = (uint)level;
            equipInfo.star = (uint)quality;
        }
    }
}
