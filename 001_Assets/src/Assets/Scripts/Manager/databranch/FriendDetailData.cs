/*
 * Pairs a FriendInfo record with one bool flag and holds no logic.
 */
namespace Assets.Scripts.Manager.databranch
{
	public class FriendDetailData
	{
		public FriendInfo friendinfo;

		public bool flag;
	}
}
