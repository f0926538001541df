namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// A skill upgrade waiting to be sent (EquipGiftUpReq's fields).
	/// </summary>
	public struct SendStruct_RoleSkill
	{
		public uint subid;
		public uint level;
		public uint oprType;
	}
}
