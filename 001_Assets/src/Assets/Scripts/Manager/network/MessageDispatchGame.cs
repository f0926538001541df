/*
 * Game-server connection that skips registration with the net manager and can be cut on demand.
 */
using UnityEngine;
using System.Net.Sockets;
using Assets.Scripts.Manager;
using Assets.Scripts.UINodesManager;
using SimpleFramework.Manager;
using Assets.Scripts.Upgrade;
using Assets.Scripts.Utility;

namespace Assets.Scripts.Manager.network
{
    /// <summary>
    /// socket连接 
    /// </summary>
    public class MessageDispatchGame : MessageDispatchBase
    {
        public MessageDispatchGame()
        {

        }

        protected override void AddToController()
        {
            //不进行管理，链接保活，避免每次退出以后还要返回登陆服选区
        }

        public void forceDisconnect()
        {
            // Sets IsReconnection true and idles the socket thread; Connect, Reconnect or
            // SetConnectStatus(true) starts it again.
            IsReconnect = true;
            IsStart = false;
            UnConnectTime = 0;
            CloseTcpClient();
        }
    }
}
