namespace Assets.Scripts.Manager.databranch.vo.tower
{
	/// <summary>
	/// 通天塔某层的一个章节(小关卡): its state, map, boss, monster waves and time limit.
	/// </summary>
	public class TowerChapterInfo
	{
		public uint chapterID;

		public uint layerID;

		public bool CanChallenge;

		public bool IsPass;

		public int mapID;

		public int bossID;

		/// <summary>
		/// 挑战时间(秒)
		/// </summary>
		public int MaxTime;

		private int[] mEnemyIndexs;

		/// <summary>
		/// 怪物波数, null when the chapter has none configured.
		/// </summary>
		public int[] EnemyIndexs
		{
			get { return mEnemyIndexs; }
		}

		/// <summary>
		/// Takes the config's wave list "3;4;5"; null or empty leaves no waves.
		/// </summary>
		public void SetEnemy(string indexs)
		{
			if (string.IsNullOrEmpty(indexs))
			{
				mEnemyIndexs = null;
				return;
			}
			string[] strs = indexs.Split(';');
			mEnemyIndexs = new int[strs.Length];
			for (int i = 0; i < strs.Length; i++)
			{
				mEnemyIndexs[i] = int.Parse(strs[i]);
			}
		}
	}
}
