using System.Collections.Generic;

namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// 竞技场自身信息, built from the arena base info answer (JJCBaseInfoRes).
	/// </summary>
	public class ArenaPlayerInfo
	{
		public uint rank;
		public uint point;
		public uint arenaCoin;
		public uint arenaTicket;
		public uint continuity;
		public uint canRefDualList;
		public List<uint> buffIds = new List<uint>();
		public uint winCount;
		public uint arenaClass;
		public uint arenaClassPercent;
		public uint maxPoint;
		public uint changePoint;
		public uint updateTicketTime;

		public ArenaPlayerInfo(JJCBaseInfoRes res)
		{
			rank = res.rank;
			arenaTicket = res.jjcTicket;
		}

		/// <summary>
		/// Write-only from Lua: sets the arena class (arenaClass).
		/// </summary>
		public uint ArenaClass
		{
			set { arenaClass = value; }
		}
	}
}
