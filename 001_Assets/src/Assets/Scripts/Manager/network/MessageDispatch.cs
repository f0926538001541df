using SimpleFramework;
using System;
using System.Net.Sockets;
using UnityEngine;
using System.Net.NetworkInformation;
using Assets.Scripts.Upgrade;
using Assets.Scripts.Utility;

namespace Assets.Scripts.Manager.network
{
    /// <summary>
    /// Base for one socket connection. Callbacks are keyed by opType = majorCmd * 1000 + minorCmd,
    /// so major 5 and minor 2 give 5002.
    /// </summary>
    public abstract class MessageDispatch
    {
        /// <summary>
        /// 初始化网络连接
        /// </summary>
        /// <param name="hostname">网络地址</param>
        /// <param name="port">端口</param>
        /// <param name="connectAction">连接成功之后的回调函数</param>
        /// <param name="triggerreconnect">当网络断开以后是否触发一次重连</param>
        public abstract void Init(string hostname, int port, Action connectAction, bool triggerreconnect = false, bool sendHeartAuto=true);

        /// <summary>
        /// 连接Socket
        /// </summary>
        public abstract void Connect();

        /// <summary>
        /// 断线重连Socket
        /// </summary>
        public abstract void Reconnect();

        /// <summary>
        /// 检测当前是否已经是联网状态
        /// </summary>
        /// <returns></returns>
        public abstract bool IsConnected();

        /// <summary>
        /// 每秒调用最大次数,用于处理本地消息:网络状态，发送消息，接收消息等
        /// </summary>
        public abstract void Update();

        /// <summary>
        /// 停止网络连接
        /// </summary>
        public abstract void Stop();
        /// <summary>
        /// 清除网络消息
        /// </summary>
        public abstract void ClearOldMsg();

        /// <summary>
        /// 清除所有的网络回调映射
        /// </summary>
        public abstract void ClearAllCallBack();

        /// <summary>
        /// 外界调用函数：发送消息给服务器
        /// </summary>
        /// <param name="message"></param>
        public abstract void SendMessage(Message message);

        /// <summary>
        /// 外界调用函数：发送消息给服务器
        /// </summary>
        /// <param name="message"></param>
        public abstract void SendMessage(ByteBuffer buff);

        /// <summary>
        /// 外界调用函数：发送消息给服务器
        /// </summary>
        /// <param name="message"></param>
        public abstract void SendMessage(byte[] message);

        /// <summary>
        /// 释放清理资源
        /// </summary>
        public abstract void Destroy();


        /// <summary>
        /// 注册网络回调接口
        /// </summary>
        /// <param name="opType">网络协议 majorCmd*1000+minorCmd</param>
        /// <param name="o">回调对象</param>
        /// <param name="method">方法名</param>
        public abstract void RegisterNetWorkCallBack(uint opType, object o, string method);
        
        /// <summary>
        /// In MessageDispatchBase, this removes only the first callback with an equal object and
        /// the same method name. Unknown pairs are ignored.
        /// </summary>
        public abstract void RemoveNetWorkCallBack(uint opType, object o, string method);

    }
}
