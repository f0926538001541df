using VellavanCore;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 弹幕: asks for the player's dance (dump) state and keeps the answer.
    /// </summary>
    public class GetDancerManager
    {
        /// <summary>
        /// The last answer: the rewards taken and the players danced with.
        /// </summary>
        public PlayerDumpInfoRes DumpInfo;

        public void Init()
        {
            LuaHelper.GetNetManager.RegisterNetWorkEvent(FriendMessageCommand.MAX_CMD * 1000 + PlayerDumpInfoRes.MIN_CMD, this, "OnPlayerDumpInfoRes");
        }

        public void PlayerDumpInfoReq()
        {
            LuaHelper.GetNetManager.SendMessage(new PlayerDumpInfoReq());
        }

        private void OnPlayerDumpInfoRes(byte[] data)
        {
            PlayerDumpInfoRes res = new PlayerDumpInfoRes();
            res.Read(new CReadStream(data));
            DumpInfo = res;
        }
    }
}
