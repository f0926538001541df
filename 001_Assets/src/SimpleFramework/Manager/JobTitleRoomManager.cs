using VellavanCore;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 职称房间数据: the job-title dungeon room the player is in, as the server last told it, and the
    /// same room as the loading screen reads it.
    /// </summary>
    public class JobTitleRoomManager
    {
        /// <summary>
        /// The room from the server; null while the player is in none.
        /// </summary>
        public JobTitleDungeonRoomInfo RoomInfo;

        public RoomInfo_JobTitle CurrentRoom;

        public void Init()
        {
            LuaHelper.GetNetManager.RegisterNetWorkEvent(PVEDungeosCommand.MAX_CMD * 1000 + EnterJobTitleDungeonNotify.MIN_CMD, this, "OnRoomNotify");
        }

        private void OnRoomNotify(byte[] data)
        {
            EnterJobTitleDungeonNotify res = new EnterJobTitleDungeonNotify();
            res.Read(new CReadStream(data));
            RoomInfo = res.roomInfo;
            CurrentRoom = new RoomInfo_JobTitle();
            foreach (GuildRoomPlayerInfo player in res.roomInfo.players)
            {
                PlayerInfo_JobTitle info = new PlayerInfo_JobTitle();
                info.playerId = player.playerInfo.playerInfo.playerId;
                info.roleId = player.playerInfo.playerInfo.roleId;
                info.name = player.playerInfo.playerInfo.playerName;
                info.index = player.index;
                CurrentRoom.players.Add(info);
            }
        }
    }
}
