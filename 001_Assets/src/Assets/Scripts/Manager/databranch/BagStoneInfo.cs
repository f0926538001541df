namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// A gem (宝石) as the bag shows it: the server's GemInfo with its Item row.
	/// </summary>
	public class BagStoneInfo
	{
		public GemInfo gemInfo;

		public Item item;

		public BagStoneInfo(GemInfo info)
		{
			gemInfo = info;
			item = Item.Get((int)info.itemId);
		}

		/// <summary>
		/// The gem's level is its Item level.
		/// </summary>
		public int Level
		{
			get { return item == null ? 0 : item.level; }
		}
	}
}
