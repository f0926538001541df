namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// 组队副本: whether the team dungeon's chat shows on screen, and whether a team win still
	/// brings a reward today.
	/// </summary>
	public class Data_TeamCopyMgr : TSingle<Data_TeamCopyMgr>, IDataBranch
	{
		public bool IsShowChatInScreen;

		public bool MulPveWinHasReward;

		/// <summary>
		/// A team win brings a reward while the server still counts team dungeon rewards
		/// (GuildMulPveCount) for the player.
		/// </summary>
		public void SetMulPveWinHasReward()
		{
			MulPveWinHasReward = SimpleFramework.Manager.DataManager.Instance.GuildMulPveCount > 0;
		}

		public void Init()
		{
		}

		public void Clear()
		{
			IsShowChatInScreen = false;
			MulPveWinHasReward = false;
		}

		public void Destroy()
		{
		}

		public void Update()
		{
		}

		public bool needUpdate
		{
			get { return false; }
		}
	}
}
