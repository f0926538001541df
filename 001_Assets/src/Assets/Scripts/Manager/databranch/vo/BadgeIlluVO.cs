using System.Linq;

namespace Assets.Scripts.Manager.databranch.vo
{
	/// <summary>
	/// 徽章图鉴 of one sub type: the Item rows of that subtype, lowest quality first.
	/// </summary>
	public class BadgeIlluVO
	{
		private int mSubtype;

		private Item[] mBadgeList;

		public BadgeIlluVO(int subtype)
		{
			mSubtype = subtype;
			mBadgeList = Item.dic.Values.Where(item => item.subtype == subtype).OrderBy(item => item.quality).ThenBy(item => item.id).ToArray();
		}

		public int subtype
		{
			get { return mSubtype; }
		}

		public Item[] badgeList
		{
			get { return mBadgeList; }
		}
	}
}
