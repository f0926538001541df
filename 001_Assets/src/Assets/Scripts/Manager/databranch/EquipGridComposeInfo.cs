namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// An equipment grid (装备格子) with the equipment in it and what its gems add.
	/// </summary>
	public class EquipGridComposeInfo
	{
		public EquipGridInfo GridInfo;

		public BagEquipInfo GridEquipInfo;

		/// <summary>
		/// The level of the gem in each of the grid's gem slots.
		/// </summary>
		public int[] GridGemAddition = new int[0];
	}
}
