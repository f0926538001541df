namespace Assets.Scripts.Manager.databranch.vo.tower
{
	/// <summary>
	/// 首通奖励: the layer whose first-clear prize (TowerConfig.fristprize) is next, and whether it
	/// can be or has been taken.
	/// </summary>
	public class TowerFristAward
	{
		public uint Layer;

		public int[] Prize;

		public bool CanGet;

		public bool IsGet;

		public void InitData(uint layer)
		{
			Layer = layer;
			TowerConfig config = TowerConfig.Get((int)layer);
			Prize = config != null ? config.fristprize : null;
		}

		public void Clear()
		{
			Layer = 0;
			Prize = null;
			CanGet = false;
			IsGet = false;
		}
	}
}
