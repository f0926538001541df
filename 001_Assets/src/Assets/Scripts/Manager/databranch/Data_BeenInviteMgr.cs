using System.Collections.Generic;

namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// 被邀请: the feast invitations the player holds, by inviting player, and whether the player
	/// came in by an invitation.
	/// </summary>
	public class Data_BeenInviteMgr : TSingle<Data_BeenInviteMgr>, IDataBranch
	{
		/// <summary>
		/// Feast invitations not yet answered, by the inviting player's id.
		/// </summary>
		public Dictionary<uint, PlayerSimpleInfo> FeastTable = new Dictionary<uint, PlayerSimpleInfo>();

		/// <summary>
		/// The inviting player whose feast the player agreed to join.
		/// </summary>
		public uint AgreeFeastPlayerId;

		public bool IsByInvite;

		public void FeastTableRemove(uint playerId)
		{
			FeastTable.Remove(playerId);
		}

		public void ClearInviteTable()
		{
			FeastTable.Clear();
			AgreeFeastPlayerId = 0;
		}

		public void Init()
		{
		}

		public void Clear()
		{
			ClearInviteTable();
			IsByInvite = false;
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
