/*
 * Holds a reward id with an integer state, as plain data.
 */
namespace Assets.Scripts.Manager.databranch
{
	public class IntimacyRewardData
	{
		public int rewardId;

		public int state;
	}
}
