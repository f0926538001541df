using System;
using System.Collections.Generic;
using SimpleFramework;
using SimpleFramework.Manager;

namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// 竞技场数据: the player's arena state and opponents from the arena base info, the duel's
	/// result, and leaving the arena fight.
	/// </summary>
	public class Data_ArenaManager : IDataBranch
	{
		/// <summary>
		/// WinType of a won duel; 2 is a loss.
		/// </summary>
		public const int WIN = 1;
		public const int LOSE = 2;

		public ArenaPlayerInfo ArenaInfo;

		public int ArenaCoin;

		/// <summary>
		/// The opponent of the running duel.
		/// </summary>
		public JJCPlayerFightInfo ArenaPlayerFightInfo;

		public int WinType;

		public int ArenaTeamId;

		public int ChangePoint;

		public int JJCPointCache;

		public int JJCClassCache;

		public List<JJCPlayerInfo> DualList = new List<JJCPlayerInfo>();

		/// <summary>
		/// The opponents as the server sent them, in DualList's order.
		/// </summary>
		private List<JJCPlayerFightInfo> mFightInfos = new List<JJCPlayerFightInfo>();

		public void Init()
		{
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_FriendMessageCommand_JJCBaseInfoRes, this, "OnJJCBaseInfoRes");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_FriendMessageCommand_JJCDuelListRes, this, "OnJJCDuelListRes");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_FriendMessageCommand_JJCDuelRes, this, "OnJJCDuelRes");
		}

		public void SendJJCBaseInfoReq()
		{
			LuaHelper.GetNetManager.SendMessage(new JJCBaseInfoReq());
		}

		private void OnJJCBaseInfoRes(byte[] data)
		{
			JJCBaseInfoRes res = new JJCBaseInfoRes();
			res.Read(new CReadStream(data));
			ArenaInfo = new ArenaPlayerInfo(res);
			SetDualList(res.dualList);
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_FriendMessageCommand_JJCBaseInfoRes, res);
		}

		private void OnJJCDuelListRes(byte[] data)
		{
			JJCDuelListRes res = new JJCDuelListRes();
			res.Read(new CReadStream(data));
			if (res.ret == 1)
			{
				SetDualList(res.dualList);
				if (ArenaInfo != null)
				{
					ArenaInfo.arenaTicket = res.ticket;
				}
			}
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_FriendMessageCommand_JJCDuelListRes, res);
		}

		private void OnJJCDuelRes(byte[] data)
		{
			JJCDuelRes res = new JJCDuelRes();
			res.Read(new CReadStream(data));
			if (res.ret == 1)
			{
				WinType = (int)res.winType;
				ArenaPlayerFightInfo = res.target;
				ChangePoint = (int)res.changeRank;
			}
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_FriendMessageCommand_JJCDuelRes, res);
		}

		private void SetDualList(List<JJCPlayerFightInfo> list)
		{
			mFightInfos = list;
			DualList = new List<JJCPlayerInfo>();
			for (int i = 0; i < list.Count; i++)
			{
				JJCPlayerInfo info = new JJCPlayerInfo();
				info.playerInfo = list[i].playerInfo;
				info.parnter = list[i].partnerInfo;
				info.rank = list[i].jjcRank;
				DualList.Add(info);
			}
		}

		public JJCPlayerInfo[] DualListArray()
		{
			return DualList.ToArray();
		}

		public ArenaEnemyInfo[] GetArenaEnemyArray()
		{
			ArenaEnemyInfo[] enemies = new ArenaEnemyInfo[DualList.Count];
			for (int i = 0; i < DualList.Count; i++)
			{
				enemies[i] = new ArenaEnemyInfo(DualList[i]);
				enemies[i].roles.AddRange(GetRoleInfoArray(i));
			}
			return enemies;
		}

		/// <summary>
		/// The fighting role of opponent index: its role, fight and equipment.
		/// </summary>
		public JJCRoleInfo[] GetRoleInfoArray(int index)
		{
			if (index < 0 || index >= mFightInfos.Count)
			{
				return new JJCRoleInfo[0];
			}
			JJCPlayerFightInfo fightInfo = mFightInfos[index];
			JJCRoleInfo role = new JJCRoleInfo();
			role.roleId = fightInfo.playerInfo.roleId;
			role.fight = fightInfo.playerInfo.fight;
			if (fightInfo.fightAttr != null && fightInfo.fightAttr.equip != null)
			{
				role.equip.AddRange(fightInfo.fightAttr.equip);
			}
			return new JJCRoleInfo[] { role };
		}

		/// <summary>
		/// A fighter died in the duel: the duel is won when no enemy stands, lost when the player
		/// is dead, and is then left.
		/// </summary>
		public void OnCheckPVPFinish(CoreEvent<Unit> e)
		{
			if (FighterMgr.Instance == null)
			{
				return;
			}
			if (FighterMgr.Instance.GetPlayer == null || FighterMgr.Instance.GetPlayer.IsDead)
			{
				WinType = LOSE;
			}
			else if (FighterMgr.Instance.Enemy.TrueForAll(unit => unit == null || unit.IsDead))
			{
				WinType = WIN;
			}
			else
			{
				return;
			}
			SetAIStart(false);
			LeavePvp(WinType == WIN);
		}

		/// <summary>
		/// The row whose percent range (minPercent..maxPercent) holds the player's rank percent.
		/// </summary>
		public JJCWeeklyRewardConfig GetJJCWeeklyRewardConfigByPercent(int percent)
		{
			foreach (JJCWeeklyRewardConfig config in JJCWeeklyRewardConfig.dic.Values)
			{
				if (config.minPercent <= percent && percent <= config.maxPercent)
				{
					return config;
				}
			}
			return null;
		}

		/// <summary>
		/// Starts or stops the fighters' AI.
		/// </summary>
		public void SetAIStart(bool start)
		{
			if (FighterMgr.Instance != null)
			{
				FighterMgr.Instance.SetIsBattleStart(start);
			}
		}

		public void AddTicket(uint count)
		{
			if (ArenaInfo != null)
			{
				ArenaInfo.arenaTicket += count;
			}
		}

		/// <summary>
		/// Days left until the weekly reward, given each Monday 00:00 UTC; 7 on a Monday.
		/// </summary>
		public int GetSurplusDays()
		{
			DateTime now = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Util.ClientUTC);
			int days = ((int)DayOfWeek.Monday - (int)now.DayOfWeek + 7) % 7;
			return days == 0 ? 7 : days;
		}

		/// <summary>
		/// Leaves the arena fight for the city, won or lost.
		/// </summary>
		public static void LeavePvp(bool win)
		{
			UIManager.Instance.Back2City();
		}

		/// <summary>
		/// Leaves a live (matched) PVP fight for the city.
		/// </summary>
		public static void LeavePvpRunTime()
		{
			UIManager.Instance.Back2City();
		}

		/// <summary>
		/// Gives up a live (matched) PVP fight, telling the server, and leaves for the city.
		/// </summary>
		public static void GiveUpPvpRunTime()
		{
			MatchPVPFightGiveUpReq req = new MatchPVPFightGiveUpReq();
			req.matchType = (uint)eMatchType.pvp;
			LuaHelper.GetNetManager.SendMessage(req);
			LeavePvpRunTime();
		}

		public void Clear()
		{
			ArenaInfo = null;
			ArenaPlayerFightInfo = null;
			DualList.Clear();
			mFightInfos = new List<JJCPlayerFightInfo>();
			WinType = 0;
			ChangePoint = 0;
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
