namespace SimpleFramework.Manager
{
    /// <summary>
    /// 聊天管理器: the player's chat (IM) login id and the chat room of the server.
    /// </summary>
    public class ChatManager
    {
        public string LoginId = string.Empty;
        public string RoomId = string.Empty;

        /// <summary>
        /// Logs the player into chat under "serverId_playerId".
        /// </summary>
        public void LoginIM(string loginId)
        {
            LoginId = loginId;
        }

        /// <summary>
        /// Sets the chat room the server's players share.
        /// </summary>
        public void SetRoomID_INIT(string roomId)
        {
            RoomId = roomId;
        }
    }
}
