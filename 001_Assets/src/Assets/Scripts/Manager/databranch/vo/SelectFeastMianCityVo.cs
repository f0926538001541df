namespace Assets.Scripts.Manager.databranch.vo
{
	/// <summary>
	/// A feast desk in the main city, from its FeastConfig row: the two seats, where each seat
	/// looks, and the camera.
	/// </summary>
	public class SelectFeastMianCityVo
	{
		public int deskId;

		public UnityEngine.Vector3 Pos_1;

		public UnityEngine.Vector3 Pos_2;

		public UnityEngine.Vector3 LookAt_1;

		public UnityEngine.Vector3 LookAt_2;

		public UnityEngine.Vector3 CameraPos;

		public UnityEngine.Vector3 CameraRotate;
	}
}
