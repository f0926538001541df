using System.Collections.Generic;
using VellavanCore;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 好友管理: asks the server for a relation list and keeps what it answers, by relation type.
    /// </summary>
    public class FriendManager
    {
        public enum E_RELITAIONTYPE
        {
            FRIEND,
        }

        /// <summary>
        /// The last list the server gave for each relation type.
        /// </summary>
        public Dictionary<uint, FriendListRes> dic_Relations = new Dictionary<uint, FriendListRes>();

        private uint mAskedType;

        public void Init()
        {
            LuaHelper.GetNetManager.RegisterNetWorkEvent(FriendMessageCommand.MAX_CMD * 1000 + FriendListRes.MIN_CMD, this, "OnFriendListRes");
        }

        public void SendFriendListReq(uint type)
        {
            mAskedType = type;
            LuaHelper.GetNetManager.SendMessage(new FriendListReq());
        }

        private void OnFriendListRes(byte[] data)
        {
            FriendListRes res = new FriendListRes();
            res.Read(new CReadStream(data));
            dic_Relations[mAskedType] = res;
        }
    }
}
