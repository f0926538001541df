namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// A piece of equipment as the bag shows it: the server's EquipInfo with its Item row.
	/// </summary>
	public class BagEquipInfo
	{
		public EquipInfo equipInfo;

		public Item item;

		public BagEquipInfo(EquipInfo info)
		{
			equipInfo = info;
			item = Item.Get((int)info.itemId);
		}

		public int Quality
		{
			get { return item == null ? 0 : item.quality; }
		}
	}
}
