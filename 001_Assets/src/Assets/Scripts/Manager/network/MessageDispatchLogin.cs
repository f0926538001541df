/*
 * Login-server connection that reports a timeout when nothing clears its timer in time. Every
 * outgoing packet, heartbeats included, restarts a timer that Update advances, and ClearTimeOut or
 * Stop halts it. If the timer passes the limit, a network-error tip is shown and the connection is
 * stopped. Like MessageDispatchGame, it skips registration with the net manager.
 */
using UnityEngine;
using System.Net.Sockets;
using Assets.Scripts.Manager;
using Assets.Scripts.UINodesManager;
using SimpleFramework;
using SimpleFramework.Manager;
using Assets.Scripts.Upgrade;
using Assets.Scripts.Utility;

namespace Assets.Scripts.Manager.network
{
    /// <summary>
    /// socket连接 
    /// </summary>
    public class MessageDispatchLogin : MessageDispatchBase
    {
        /// <summary>
        /// 上传测试IOS平台Bug是，Apple审核官说的读取服务器数据问题：
        /// 登录界面，点击登录按钮或者进入游戏时，会出现闪屏，显示窗口，然后主页面消失的现象。
        ///
        /// 在隔离网络环境测试，发现IOS 9系统没有弹窗提醒“网络无法连接”
        /// 
        /// 增加计数器计算时间
        /// </summary>
        private bool isStartTiming = false;

        private float nDeltaTime = 0f;

        private float receiveTimeOut;

        public MessageDispatchLogin()
        {

        }

        protected override void AddToController()
        {
            //不进行管理，链接保活，避免每次退出以后还要返回登陆服选区
        }

        public override void SendMessage(byte[] message)
        {
            // The limit is computed on the first send and kept: 5 seconds on the DEFAULT channel
            // and 9 otherwise.
            if (receiveTimeOut <= 0) receiveTimeOut = GetReceiveTimeOut;
            nDeltaTime = 0f;
            isStartTiming = true;
            base.SendMessage(message);
        }

        private float GetReceiveTimeOut
        {
            get { return UpgradeConfig.Channel.Equals(ChannelModel.DEFAULT.ToString()) ? 5f : 9f; }

        }

        public override void Stop()
        {
            isStartTiming = false;
            nDeltaTime = 0f;
            base.Stop();
        }

        public override void Update()
        {
            if (isStartTiming)
            {
                float TimeOut = receiveTimeOut;
                // The check comes before frame time is added, so the timeout fires on the first
                // frame after the total exceeds the limit, just over 5 seconds for example.
                if (nDeltaTime > TimeOut)
                {
                    ConnectTimeOut();
                    isStartTiming = false;
                    nDeltaTime = 0f;
                }
                else
                {
                    nDeltaTime += Time.deltaTime;
                }
            }
            base.Update();
        }

        public void ClearTimeOut()
        {
            isStartTiming = false;
            nDeltaTime = 0f;
        }

        private void ConnectTimeOut()
        {
            GameLoadMgr.Instance.ShowLoad(false);
            MessageArg mArg = new MessageArg();
            mArg.m_Contents = LanguageManager.Instance.GetKey("network_errorlink", "网络无法连接");

            LuaHelper.GetUIManager.AddTips(mArg);
            // Calls this class's Stop, which also halts the timer before the base teardown.
            this.Stop();
        }
    }
}
