namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// One skill of the gift tree (天赋树): its node (subid) in a tree, the level learned, and the
	/// slot it is used in.
	/// </summary>
	public class SkillGift
	{
		public uint subid;
		public uint level;
		/// <summary>
		/// GiftTreeConfig.type: 1 active, 2 passive.
		/// </summary>
		public uint type;
		public int tree;
		/// <summary>
		/// Slot the skill is used in; meaningful while isuse is set.
		/// </summary>
		public uint index;
		public bool isuse;
		public int maxLevel;

		/// <summary>
		/// The row of the learned level; the level-1 row before it is learned.
		/// </summary>
		public GiftTreeConfig Config
		{
			get { return Data_EquipSkillGiftManager.FindConfig((int)subid, level == 0 ? 1 : (int)level); }
		}
	}
}
