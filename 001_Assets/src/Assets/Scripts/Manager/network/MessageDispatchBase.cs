/*
 * Runs one TCP connection on a background thread and hands received messages to the main thread.
 * Init resolves the host and stores the connect callback, and Connect or Reconnect starts
 * NetWorkUpdate. That loop creates the TcpClient, writes queued packets and reads incoming bytes,
 * which ProcessRecieveData splits into length-prefixed packets and queues as NetWorkArg events.
 * Update runs on the main thread and does the rest: it calls the connect callback and invokes
 * registered callbacks. It sends a heartbeat after 3 seconds without sending, requests a reconnect
 * after 30 seconds disconnected when TriggerReconnect is set, and raises at most one
 * ET_RECEIVESERVERDATA event per call. The send, receive and event queues are shared by both
 * threads and locked separately.
 */
using SimpleFramework;
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Collections;
using System.Threading;
using System.IO;
using UnityEngine;
using System.Text;
using System.Net.NetworkInformation;
using Assets.Scripts.Upgrade;

namespace Assets.Scripts.Manager.network
{
    /// <summary>
    /// socket连接 
    /// </summary>
    public class MessageDispatchBase : MessageDispatch
    {
        /// <summary>
        /// 服务IP地址或者地址
        /// </summary
        private string mHostName;

        /// <summary>
        /// TcpClient类支持Ipv6和Ipv4,当Type=6时表示ok，支持双协议栈
        /// </summary>
        private IPAddress[] ips;

        /// <summary>
        /// 服务端口,TCPClient支持双协议栈
        /// </summary
        private int mPort;

        /// <summary>
        /// TCP客户端
        /// </summary>
        private TcpClient mTcpClient;

        /// <summary>
        /// Socket线程
        /// </summary>
        private Thread mSocketThread;

        /// <summary>
        /// 发送信息队列
        /// </summary
        private Queue<byte[]> mSendMsgs = new Queue<byte[]>();

        /// <summary>
        /// 接受数据队列
        /// </summary>
        protected Queue<byte[]> mRecieveData = new Queue<byte[]>();

        /// <summary>
        /// 收到服务器的事件队列
        /// </summary
        private Queue<NetWorkArg> mNetWorkEvent = new Queue<NetWorkArg>();

        /// <summary>
        /// 网络回调
        /// </summary>
        private Dictionary<uint, List<CallBack>> mNetLogics = new Dictionary<uint, List<CallBack>>();

        /// <summary>
        /// 网络重连超时时间：当网络连接断开以后30秒系统触发一次重连
        /// </summary>
        private readonly float ReconOutTime = 30f;

        /// <summary>
        /// Invoked on the main thread from Update through ConnectSuccess, not on the socket thread;
        /// Stop clears it.
        /// </summary>
        private Action ConnectSuccessAction;

        /// <summary>
        /// 是否开始运行socket
        /// </summary
        protected bool IsStart;

        /// <summary>
        /// 最后一次发送消息,失败了才保存
        /// </summary>
        protected byte[] lastmsg;

        /// <summary>
        /// Set by the socket thread when a connection succeeds, and consumed by the next Update,
        /// which calls ConnectSuccess once and resets it.
        /// </summary>
        private bool isFirstConnectSuccess = false;

        /// <summary>
        /// 是否已经连接服务器
        /// </summary>
        protected bool IsConnect;

        /// <summary>
        /// 上个心跳包发送的时间点
        /// </summary>
        protected float lastSendTime;

        /// <summary>
        /// 当网络断开以后是否启动一次网络重连
        /// </summary
        protected bool TriggerReconnect;

        /// <summary>
        /// 维持网络连接不够中断的时间
        /// </summary
        protected float UnConnectTime;

        /// <summary>
        /// Seconds without an outgoing message after which Update sends a heartbeat.
        /// </summary>
        private float heartTime = 3f;

        private bool mSendHeartAuto = true;

        /// <summary>
        /// Cached host:port text returned by GetLabel for logs.
        /// </summary>
        StringBuilder ConnectLabel = new StringBuilder();

        /// <summary>
        /// 是否已经触发 网络重连,服务器间发送了一个断线连接已经断开,或者心跳协议超时了
        /// </summary>
        protected bool IsReconnect;

        /// <summary>
        /// Op types of dispatched events, drained one per Update into MessageEvent.
        /// </summary>
        private Queue<uint> ReceiveMessageList = new Queue<uint>();

        /// <summary>
        /// 收到服务器消息的事件
        /// </summary>
        private CoreEvent<uint> MessageEvent = new CoreEvent<uint>(EVENT_TYPE.ET_RECEIVESERVERDATA, 0);

        public MessageDispatchBase()
        {
        }

        public override void Init(string hostname, int port, Action connectAction, bool triggerreconnect = false, bool sendHeartAuto = true)
        {
            // Stopping first tears down any previous connection and thread before the new target
            // is stored; an empty hostname leaves the dispatcher stopped.
            Stop();

            if (string.IsNullOrEmpty(hostname))
            {
                return;
            }

            mSendHeartAuto = sendHeartAuto;
            IsStart = false;
            TriggerReconnect = triggerreconnect;
            isFirstConnectSuccess = false;
            mHostName = hostname;
            Debug.Log("mHostName ---->" + mHostName);
            // The resolved address list is what the socket thread connects to; if it is null,
            // Connect and Reconnect only log.
            ips = Assets.Scripts.Utility.IPV6Parse.GetIPAddress(mHostName, port.ToString());

            mPort = port;

            ConnectLabel.Remove(0, ConnectLabel.Length);
            ConnectLabel.Append(mHostName);
            ConnectLabel.Append(":");
            ConnectLabel.Append(mPort);

            ConnectSuccessAction = connectAction;

            // Registers with the net manager here; subclasses override this to skip registration.
            AddToController();
        }

        protected virtual void AddToController()
        {
            LuaHelper.GetNetManager.AddMessageDispatch(this);
        }

        public void SetConnectStatus(bool toconnect)
        {
            // Has no effect before Connect or Reconnect has created the socket thread.
            if (mSocketThread != null)
                IsStart = toconnect;
        }

        public string GetLabel
        {
            get { return ConnectLabel.ToString(); }
        }

        /// <summary>
        /// 启动socket 连接， Android和iOS都是主线程先启动登陆或者选服调用
        /// </summary>
        public override void Connect()
        {
            ReceiveMessageList.Clear();
            lastSendTime = 0;
            isFirstConnectSuccess = false;
            // Dropping the client makes the socket thread, which sees a null client, open a fresh
            // connection on its next pass.
            CloseTcpClient();
            if (ips != null)
            {
                // The thread is created once and reused; it keeps looping and sleeps while IsStart
                // is false.
                if (mSocketThread == null)
                {
                    mSocketThread = new Thread(NetWorkUpdate);
                    mSocketThread.Start();
                }

                IsStart = true;
            }
            else
            {
                Debug.Log("Socket不能正常启动，给定的IP字符串不是IP地址，需要查！！！！");
            }
        }

        public override void Reconnect()
        {
            // Same steps as Connect; only the log message differs.
            ReceiveMessageList.Clear();
            lastSendTime = 0f;
            isFirstConnectSuccess = false;
            CloseTcpClient();
            if (ips != null)
            {
                if (mSocketThread == null)
                {
                    mSocketThread = new Thread(NetWorkUpdate);
                    mSocketThread.Start();
                }

                IsStart = true;
            }
            else
            {
                Debug.Log("重连启动失败，Socket不能正常启动，给定的IP字符串不是IP地址，需要查！！！！");
            }
        }

        /// <summary>
        /// 检测当前是否已经是联网状态
        /// </summary>
        /// <returns></returns>
        public override bool IsConnected()
        {
            try
            {
                // Connected reflects the socket state as of its last operation; any exception is
                // reported as not connected.
                return mTcpClient != null && mTcpClient.Connected;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 接受消息
        /// </summary>
        public override void Update()
        {
            if (isFirstConnectSuccess)
            {
                // Runs the connect callback on the main thread, on the first Update after the
                // socket thread flags success.
                ConnectSuccess();
                isFirstConnectSuccess = false;
            }

            // 1 处理内部消息
            HandleServerMessages();


            if (IsConnected())
            {
                // lastSendTime grows only while connected and every SendMessage resets it, so a
                // heartbeat goes out after 3 seconds with no outgoing message, and the heartbeat's
                // own send resets it again.
                lastSendTime += Time.deltaTime;
                if (mSendHeartAuto)
                {
                    if (lastSendTime >= heartTime)
                    {
                        //发送心跳包
                        SendServerHreatRes();
                    }
                }
            }


            // 如果当前Socket启动，但IsConnect连接了，就重置网络重连时间
            if (IsStart)
            {
                // IsConnect is set by the socket thread; while started but not connected,
                // UnConnectTime accumulates frame time.
                if (IsConnect)
                {
                    UnConnectTime = 0;
                }
                else
                {
                    UnConnectTime += Time.deltaTime;
                }

                // 当网络断开超时，并且触发网络重连则显示网络连接断开
                if (TriggerReconnect)
                {
                    if (UnConnectTime >= ReconOutTime)
                    {
                        // Clearing IsStart makes this fire once per outage, and leaves the socket
                        // thread idle until IsStart is set again.
                        IsStart = false;
                        LogManager.Debug.Log("网络连接已经断开" + GetLabel);
                        LuaHelper.GetNetManager.Reconnection();
                    }
                }
            }
            else
            {
                UnConnectTime = 0f;
            }



            if (this.ReceiveMessageList.Count > 0)
            {
                // Only one op type is raised per Update, so a burst of N messages takes N frames
                // to reach listeners such as the main-city entry check.
                this.MessageEvent.SetData = this.ReceiveMessageList.Dequeue();
                EventMgr.Instance.DispatchEvent(this.MessageEvent);
            }
        }

        public bool IsReconnection
        {
            get { return this.IsReconnect; }
        }


        /// <summary>
        /// 停止服务器连接
        /// </summary>
        public override void Stop()
        {
            // Resets timers and flags, drops queued messages and the failed-send copy, closes the
            // client and aborts the socket thread; registered callbacks stay in place.
            UnConnectTime = 0f;
            IsReconnect = false;
            lastSendTime = 0;
            lastmsg = null;
            IsStart = false;
            isFirstConnectSuccess = false;

            ConnectSuccessAction = null;

            ClearOldMsg();
            CloseTcpClient();
            if (mSocketThread != null)
            {
                mSocketThread.Abort();
                mSocketThread = null;
            }

            ReceiveMessageList.Clear();
        }

        /// <summary>
        /// 重新发送最后一条发送失败的消息
        /// </summary>
        public virtual void ReSendLastMessage()
        {
            lock (mSendMsgs)
            {
                // Anything still queued is dropped; only the message whose write failed is queued
                // again.
                mSendMsgs.Clear();

                if (lastmsg != null)
                {
                    mSendMsgs.Enqueue(lastmsg);
                    lastmsg = null;
                }
            }
            // Clears the flag that forceDisconnect in MessageDispatchGame sets.
            this.IsReconnect = false;
        }

        /// <summary>
        /// 清除所有发送消息
        /// </summary>
        public override void ClearOldMsg()
        {
            // Each queue is locked on its own, matching how the socket thread and Update lock
            // them.
            lock (mSendMsgs)
            {
                mSendMsgs.Clear();
            }

            lock (mRecieveData)
            {
                mRecieveData.Clear();
            }

            lock (mNetWorkEvent)
            {
                mNetWorkEvent.Clear();
            }
        }

        public override void ClearAllCallBack()
        {
            // Removes every registered callback for every op type.
            mNetLogics.Clear();
        }

        /// <summary>
        /// 将消息序列化后发送
        /// </summary>
        /// <param name="message"></param>
        public override void SendMessage(Message message)
        {
            // Serialises with CWriteStream and frames the bytes through the byte[] overload, which
            // subclasses may override.
            CWriteStream writeStream = new CWriteStream();
            message.Write(writeStream);
            byte[] data = writeStream.ToBytes();
            SendMessage(data);
        }

        public override void SendMessage(ByteBuffer buff)
        {
            byte[] data = buff.ToBytes();
            SendMessage(data);
        }

        /// <summary>
        /// 加上8字节包头(前4字节为消息长度)后放入发送队列
        /// </summary>
        /// <param name="message"></param>
        public override void SendMessage(byte[] message)
        {
            // Any send counts as activity for the heartbeat timer.
            lastSendTime = 0f;
            byte[] lengthBytes = BitConverter.GetBytes(message.Length);
            // Frame layout: bytes 0–3 hold the payload length as BitConverter writes it, bytes 4–7
            // stay zero, and the payload starts at byte 8, so a 20-byte payload becomes a 28-byte
            // packet.
            byte[] packet = new byte[message.Length + 8];
            Array.Copy(lengthBytes, 0, packet, 0, 4);
            Array.Copy(message, 0, packet, 8, message.Length);

            // The socket thread dequeues under the same lock.
            lock (mSendMsgs)
            {
                mSendMsgs.Enqueue(packet);
            }
        }

        public override void Destroy()
        {
            // Stop closes the socket and thread before the queues and callback map are released.
            Stop();
            ConnectSuccessAction = null;
            mSendMsgs = null;
            mRecieveData = null;
            mNetWorkEvent = null;
            mNetLogics = null;
            ReceiveMessageList = null;
        }

        public override void RemoveNetWorkCallBack(uint opType, object o, string method)
        {
            List<CallBack> mList = null;
            if (mNetLogics.TryGetValue(opType, out mList))
            {
                CallBack mRemove = null;
                foreach (CallBack item in mList)
                {
                    // Matches by object equality and method name and removes only the first match;
                    // the list stays in the map even when it becomes empty.
                    if (item.mObj.Equals(o) && item.method == method)
                    {
                        mRemove = item;
                        break;
                    }
                }

                if (mRemove != null)
                    mList.Remove(mRemove);
                mNetLogics[opType] = mList;
            }
        }

        public override void RegisterNetWorkCallBack(uint opType, object o, string method)
        {
            //网络接收回调
            List<CallBack> mList = null;
            // Creates the op type's list on first use. An object and method pair already present
            // is not added twice, so registering twice needs only one removal.
            if (!mNetLogics.TryGetValue(opType, out mList))
            {
                mList = new List<CallBack>();
            }

            bool CanAdd = true;
            for (int i = 0; i < mList.Count; i++)
            {
                CallBack mCall = mList[i];
                if (mCall.mObj.Equals(o) && mCall.method.Equals(method))
                {
                    CanAdd = false;
                    break;
                }
            }

            if (CanAdd)
            {
                CallBack temp = new CallBack();
                temp.mObj = o;
                temp.method = method;
                mList.Add(temp);
                mNetLogics[opType] = mList;
            }
        }


        /// <summary>
        /// 为其他线程预留出一些时间
        /// </summary>
        private void NetWorkUpdate()
        {
            // Runs for the life of the thread; Stop ends it with Abort.
            while (true)
            {
                if (IsStart)
                {
                    if (IsConnected())
                    {
                        // Marks the dispatcher connected for Update's reconnect timer, then does
                        // one read and write pass.
                        IsConnect = true;
                        try
                        {
                            Send_Rec_Msg();
                        }
                        catch (Exception e)
                        {
                            LogManager.Debug.Log("SendMSG >>>>" + e);
                            // After a send or receive error the loop pauses 500 ms and tries
                            // again.
                            Thread.Sleep(500);
                        }
                    }
                    else if (mTcpClient == null)
                    {
                        //socket没连接且线程到结尾了，说明socket真在工作，就设置一次消息发送，启动socket工作线程
                        try
                        {
                            // Uses the first address's family for the socket and lets Connect try
                            // the address list; success reaches the main thread through
                            // isFirstConnectSuccess.
                            mTcpClient = new TcpClient(ips[0].AddressFamily);
                            mTcpClient.Connect(ips, mPort);
                            if (mTcpClient.Connected)
                            {
                                isFirstConnectSuccess = true;
                            }
                            else
                            {
                                LogManager.Debug.Log("Logic Server Connect Failure");
                                CloseTcpClient();
                            }
                        }
                        catch (Exception)
                        {
                            // A failed connect drops the client, so the next pass after the 50 ms
                            // pause tries again while Update's disconnect timer keeps running.
                            CloseTcpClient();
                            IsConnect = false;
                            //如果不能正常连接socket，设置延迟一会严重，因为外网可能抽了	
                            Thread.Sleep(50);
                        }
                    }
                    else
                    {
                        //特殊情况，如果socket没有连接但mTcpClient不为空,说明socket内部连接出错了
                        CloseTcpClient();
                        // IsConnect is also cleared here, once a stale client has been dropped.
                        // Update's reconnect timer counts from this point.
                        IsConnect = false;
                    }
                }
                else
                {
                    //socket没有启动需要睡眠时间长一点

                    Thread.Sleep(500);
                }
            }
        }

        protected virtual void ConnectSuccess()
        {
            if (ConnectSuccessAction != null)
            {
                ConnectSuccessAction();
            }
        }


        /// <summary>
        /// 发送接受网络消息
        /// </summary>
        private void Send_Rec_Msg()
        {
            if (mTcpClient != null)
            {
                if (mTcpClient.Connected)
                {
                    NetworkStream IOStream = mTcpClient.GetStream();

                    //网络可读并读取有效数据
                    if (IOStream.CanRead && IOStream.DataAvailable)
                    {
                        // Reads up to the full 100 KB buffer at once and queues a copy, because
                        // bufferData is reused on the next read.
                        int nReadSize = IOStream.Read(bufferData, 0, 1024 * 100);
                        if (nReadSize > 0)
                        {
                            byte[] newArray = new byte[nReadSize];
                            Array.Copy(bufferData, newArray, nReadSize);

                            lock (mRecieveData)
                            {
                                mRecieveData.Enqueue(newArray);
                            }
                        }
                    }

                    // 网络客户端可写
                    if (IOStream.CanWrite)
                    {
                        // Sends at most one queued packet per pass, so with the 10 ms sleep the
                        // rate stays under about 100 packets per second.
                        byte[] message = null;
                        lock (mSendMsgs)
                        {
                            if (mSendMsgs.Count > 0)
                            {
                                message = mSendMsgs.Dequeue();
                            }
                        }

                        if (message != null)
                        {
                            try
                            {
                                IOStream.Write(message, 0, message.Length);
                            }
                            catch (Exception)
                            {
                                lock (mSendMsgs)
                                {
                                    // A failed write keeps that packet in lastmsg for
                                    // ReSendLastMessage and drops the rest of the queue.
                                    lastmsg = message;
                                    mSendMsgs.Clear();
                                }
                            }
                        }
                    }
                }
                // Framing runs on the socket thread, right after this pass's read and write.
                ProcessRecieveData();
            }
            Thread.Sleep(10);
        }


        /// <summary>
        /// Shared read buffer of 102400 bytes, matching the read size in Send_Rec_Msg.
        /// </summary>
        private byte[] bufferData = new byte[102400];

        /// <summary>
        /// 处理接受队列
        /// </summary
        protected void ProcessRecieveData()
        {
            lock (mRecieveData)
            {
                while (true)
                {
                    if (mRecieveData.Count <= 0)
                        break;

                    // 读取收到的数据
                    var mms = new System.IO.MemoryStream();
                    // All chunks are merged into one buffer each round, so a packet split across
                    // reads is rebuilt.
                    while (mRecieveData.Count > 0)
                    {
                        var msg = mRecieveData.Dequeue();
                        mms.Write(msg, 0, msg.Length);
                    }
                    // 转成 byte[] 然后读取消息
                    byte[] message = mms.ToArray();
                    // Fewer than 8 bytes cannot hold a header, so the merged bytes go back to wait
                    // for more data.
                    if (message.Length < 8)
                    {
                        // 只剩下了消息的一部分也不是一个完整的消息就放到一起
                        mRecieveData.Enqueue(message);
                        break;
                    }

                    // 检查整个消息够不够
                    var length = System.BitConverter.ToUInt32(message, 0);
                    // Example: 25 merged bytes whose length field reads 12 need 20, so bytes 8–19
                    // become one packet. The other 5 bytes are requeued, and the next round puts
                    // them back to wait because 5 is below 8.
                    if ((long)message.Length < (long)length + 8)
                    {
                        mRecieveData.Enqueue(message);
                        break;
                    }

                    // 说明已经是一个正常的消息
                    byte[] data = new byte[length];
                    Array.Copy(message, 8, data, 0, length);

                    SendToGameLogicEvent(data);

                    // 清空所有连数据
                    mRecieveData.Clear();

                    // 把多余的数据加入
                    if (message.Length > 8 + length)
                    {
                        int leftoverLength = message.Length - (8 + (int)length);
                        byte[] leftover = new byte[leftoverLength];
                        Array.Copy(message, 8 + (int)length, leftover, 0, leftoverLength);
                        mRecieveData.Enqueue(leftover);
                    }

                    mms.Close();
                    mms = null;
                }
            }
        }

        private void HandleServerMessages()
        {
            while (true)
            {
                // Each event is taken under the lock, and callbacks run after it is released.
                NetWorkArg netArg;
                lock (mNetWorkEvent)
                {
                    if (mNetWorkEvent.Count <= 0)
                        break;
                    netArg = mNetWorkEvent.Dequeue();
                }
                if (netArg != null)
                {
                    OnNetWorkEvent(netArg);
                }
            }
        }

        /// <summary>
        /// 消息以字符串和Message类包括数据内容返回给上层，如果是sendMessage则只有字符串，Android那边可以自由发挥转化为想要的类
        /// 除了要求的数据格式之外，逻辑单位都是字符串格式，后续扩展方便
        /// 图片加载方式固定
        /// </summary>
        /// <param name="arg"></param>
        private void OnNetWorkEvent(NetWorkArg arg)
        {
            switch (arg.nType)
            {
                //网络访问
                case (int)NetWorkTag.Net_CallBack_Method:
                {
                    List<CallBack> items = null;
                    if (mNetLogics.TryGetValue(arg.opType, out items))
                    {
                        // Iterates over a copy so that callbacks can register or remove callbacks
                        // for this op type while it runs.
                        items = new List<CallBack>(items);
                        int length = items.Count;
                        for (int i = 0; i < length; i++)
                        {
                            CallBack item = items[i];
                            if (item != null)
                            {
                                // These payloads carry a length at offset 12 and data from offset
                                // 16. Example: 40 bytes with length 24 copies bytes 16–39, while a
                                // length of 30 exceeds the 24 available, so it logs and skips that
                                // callback.
                                int mDataLen = (arg.data != null && arg.data.Length >= 16) ? (int)BitConverter.ToUInt32(arg.data, 12) : -1;
                                if (mDataLen < 0 || mDataLen > arg.data.Length - 16)
                                {
                                    LogManager.Debug.LogError("消息数据长度不正确 >>" + arg.opType);
                                    continue;
                                }
                                byte[] mdata = new byte[mDataLen];
                                Array.Copy(arg.data, 16, mdata, 0, mDataLen);
                                // The target is looked up by the object's string form and the
                                // method name, and it receives only the sliced bytes.
                                Util.CallMethod(item.mObj.ToString(), item.method, new object[] { mdata });
                            }
                        }
                    }
                    break;
                }
                default:
                {
                    List<CallBack> items = null;
                    if (mNetLogics.TryGetValue(arg.opType, out items))
                    {
                        items = new List<CallBack>(items);
                        int length = items.Count;
                        for (int i = 0; i < length; i++)
                        {
                            CallBack item = items[i];
                            if (item != null)
                            {
                                // Other message types pass the whole packet to each callback.
                                item.Invoke(arg.data);
                            }
                        }
                    }
                    break;
                }
            }

            // Recorded whether or not any callback was registered, so Update still raises the
            // event for it.
            this.ReceiveMessageList.Enqueue(arg.opType);
        }

        /// <summary>
        /// 将网络消息转化为对应的类
        /// </summary>
        /// <param name="packet"></param>
        private void SendToGameLogicEvent(byte[] data)
        {
            // Parses the message header for majorCmd, minorCmd and type; majorCmd * 1000 +
            // minorCmd is the op type key used by RegisterNetWorkCallBack, and the full packet
            // bytes stay in the event.
            CReadStream Read_Stream = new CReadStream(data);
            Message mmessage = new Message();
            mmessage.Read(Read_Stream);

            lock (mNetWorkEvent)
            {
                NetWorkArg mArg = new NetWorkArg
                {
                    opType = (mmessage.majorCmd * 1000) + mmessage.minorCmd,
                    nType = mmessage.type,
                    data = data
                };

                mNetWorkEvent.Enqueue(mArg);
            }
        }

        protected void CloseTcpClient()
        {
            if (mTcpClient != null)
            {
                try
                {
                    // Errors while closing are ignored, and the field is cleared either way so the
                    // socket thread treats the connection as absent.
                    mTcpClient.GetStream().Close();
                    mTcpClient.Close();
                }
                catch (Exception) { }
                mTcpClient = null;
            }
        }

        #region 心跳包发送

        /// <summary>
        /// A single heartbeat message object is reused for every send.
        /// </summary>
        private ServerHreatRes HreatRes = new ServerHreatRes();

        /// <summary>
        /// 发送SERVERTHREAD请求
        /// </summary>
        private void SendServerHreatRes()
        {
            SendMessage(HreatRes);
        }
        #endregion
    }
}
