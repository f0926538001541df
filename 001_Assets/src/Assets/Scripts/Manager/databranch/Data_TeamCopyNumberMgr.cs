using SimpleFramework;
using SimpleFramework.Manager;
using UnityEngine;

namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// 组队副本——副本序号: the team room the player is in, from the server's room notices; its id
	/// is kept (PlayerPrefs) so it can be read back after the room is gone, e.g. on reconnecting.
	/// </summary>
	public class Data_TeamCopyNumberMgr : TSingle<Data_TeamCopyNumberMgr>, IDataBranch
	{
		private const string RoomIdKey = "TeamCopyRoomId";

		public RoomInfo CurrRoom;

		public Data_TeamCopyNumberMgr()
		{
			Init();
		}

		public void Init()
		{
			if (LuaHelper.GetNetManager != null)
			{
				LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_WorldMessageCommand_RoomPlayerChangeNotify, this, "OnRoomPlayerChangeNotify");
			}
		}

		private void OnRoomPlayerChangeNotify(byte[] data)
		{
			RoomPlayerChangeNotify notify = new RoomPlayerChangeNotify();
			notify.Read(new CReadStream(data));
			MulDungeonInfo info = notify.roomInfo;
			RoomInfo room = new RoomInfo();
			room.RoomId = (int)info.roomId;
			room.roomUid = info.roomUID;
			room.MapId = (int)info.mapId;
			room.MapMode = (int)info.mode;
			room.PassWord = (int)info.passwd;
			room.Name = info.title;
			room.PlayerCount = (int)info.playerCount;
			room.Members = new TeamCopyMemberInfo[info.players.Count];
			for (int i = 0; i < info.players.Count; i++)
			{
				MulDungeonPlayerInfo player = info.players[i];
				PlayerSimpleInfo simple = player.playerInfo.playerInfo;
				TeamCopyMemberInfo member = new TeamCopyMemberInfo();
				member.PlayerId = (int)simple.playerId;
				member.Name = simple.playerName;
				member.roleId = (int)simple.roleId;
				member.level = (int)simple.level;
				member.BP = (int)simple.fight;
				member.vipLevel = (int)simple.vipLevel;
				member.photoId = (int)simple.photoId;
				member.jobTitleID = (int)simple.jobTitleId;
				member.help = (int)player.help;
				member.ready = (int)player.ready;
				member.serverId = (int)player.serverId;
				member.Weapons = player.playerInfo.equips;
				member.isCaptain = player.index == 0;
				member.IsMe = simple.playerId == DataManager.Instance.PlayerId;
				if (member.isCaptain)
				{
					room.CaptainName = simple.playerName;
				}
				if (member.IsMe)
				{
					room.is_Room_owner = member.isCaptain;
				}
				room.Members[i] = member;
			}
			CurrRoom = room;
			PlayerPrefs.SetInt(RoomIdKey, room.RoomId);
		}

		/// <summary>
		/// The id of the last room the player was in, kept in a room of its own when the player is
		/// in none now.
		/// </summary>
		public void ReadRoomID()
		{
			if (CurrRoom == null)
			{
				CurrRoom = new RoomInfo();
			}
			CurrRoom.RoomId = PlayerPrefs.GetInt(RoomIdKey, 0);
		}

		public void Clear()
		{
			CurrRoom = null;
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
