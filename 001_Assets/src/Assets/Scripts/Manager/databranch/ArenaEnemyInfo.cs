/*
 * Holds one arena opponent for display; the JJCPlayerInfo constructor copies only the opponent's
 * PlayerSimpleInfo fields, leaving roles, points, class and the other ids at their defaults for
 * the caller to fill.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// 竞技场对手信息, built from one entry of the duel list (JJCPlayerInfo).
	/// </summary>
	public class ArenaEnemyInfo
	{
		/// <summary>
		/// Starts empty; neither constructor adds to it.
		/// </summary>
		public List<JJCRoleInfo> roles = new List<JJCRoleInfo>();
		public uint playerId;
		public string playerName;
		public uint level;
		public uint fight;
		public uint winCount;
		public uint point;
		public uint arenaClass;
		public uint modeId;
		public uint weaponId;
		public uint buffId;
		public uint photoId;
		public uint vipLevel;

		public ArenaEnemyInfo()
		{
		}

		public ArenaEnemyInfo(JJCPlayerInfo info)
		{
			PlayerSimpleInfo player = info.playerInfo;
			playerId = player.playerId;
			playerName = player.playerName;
			level = player.level;
			fight = player.fight;
			// modeId is taken from the player's roleId.
			modeId = player.roleId;
			photoId = player.photoId;
			vipLevel = player.vipLevel;
		}
	}
}
