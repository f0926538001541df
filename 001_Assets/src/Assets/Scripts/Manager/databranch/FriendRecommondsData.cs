/*
 * Pairs a FriendReqInfo record with four bool flags; no logic.
 */
namespace Assets.Scripts.Manager.databranch
{
	public class FriendRecommondsData
	{
		public FriendReqInfo friendreqinfo;

		public bool flag;

		public bool issearch;

		public bool iscurrent;

		public bool ismyfriend;
	}
}
