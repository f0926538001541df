namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// Red point (小红点) types the client refreshes itself, numbered by the function's frame id (the
	/// tower's is 140, as in Data_MulGateManager), which is also its red icon type (RedIconInfo.type).
	/// </summary>
	public enum eRedPointType
	{
		TowerFirstThrough = 140,
	}
}
