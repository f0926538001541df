using System.Collections.Generic;
using Assets.Scripts.Manager.network;
using UnityEngine;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// Holds the game server's connection and the connections handed to it, runs them every frame,
    /// sends the game's messages and registers their callbacks.
    /// </summary>
    public class NetworkManager : MonoBehaviour
    {
        private MessageDispatchGame mGame = new MessageDispatchGame();

        private List<MessageDispatchBase> mDispatchs = new List<MessageDispatchBase>();

        /// <summary>
        /// The game server's connection; the login flow Inits and Connects it.
        /// </summary>
        public MessageDispatchGame GameDispatch
        {
            get { return mGame; }
        }

        /// <summary>
        /// A connection started through MessageDispatchBase.Init; it is run from here on.
        /// </summary>
        public void AddMessageDispatch(MessageDispatchBase dispatch)
        {
            if (!mDispatchs.Contains(dispatch))
            {
                mDispatchs.Add(dispatch);
            }
        }

        public void SendMessage(Message message)
        {
            mGame.SendMessage(message);
        }

        public void RegisterNetWorkEvent(uint opType, object o, string method)
        {
            mGame.RegisterNetWorkCallBack(opType, o, method);
        }

        /// <summary>
        /// A connection stayed lost for 30 s: every connection that is down connects again.
        /// </summary>
        public void Reconnection()
        {
            if (!mGame.IsConnected())
            {
                mGame.Reconnect();
            }
            foreach (MessageDispatchBase dispatch in mDispatchs)
            {
                if (!dispatch.IsConnected())
                {
                    dispatch.Reconnect();
                }
            }
        }

        /// <summary>
        /// Back to the login screen: every connection stops.
        /// </summary>
        public void OffLine()
        {
            mGame.Stop();
            foreach (MessageDispatchBase dispatch in mDispatchs)
            {
                dispatch.Stop();
            }
        }

        void Update()
        {
            mGame.Update();
            foreach (MessageDispatchBase dispatch in mDispatchs.ToArray())
            {
                dispatch.Update();
            }
        }

        void OnDestroy()
        {
            OffLine();
        }
    }
}
