namespace Assets.Scripts.Manager.databranch.vo.tower
{
	/// <summary>
	/// 每日最佳排行奖励 of a layer: the layer's floorprize from TowerConfig.
	/// </summary>
	public class TowerDayAward
	{
		public uint Layer;

		public int[] Prize;

		public void InitData(uint layer)
		{
			Clear();
			TowerConfig config = TowerConfig.Get((int)layer);
			if (config != null)
			{
				Layer = layer;
				Prize = config.floorprize;
			}
		}

		public void Clear()
		{
			Layer = 0;
			Prize = null;
		}
	}
}
