using UnityEngine;
using LuaInterface;
using Protocol.Code;
using Protocol.Dto;
using Protocol.Model;
using SimpleFramework.Manager;
using Protocol.Constant;
using Protocol.Event;
using Protocol.Model.Container;
using WaitFor = Protocol.Utility.WaitFor;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// Voice room controller exposed to scripts. The voice calls return without effect, so scripts
    /// may call them in any order and any number of times; the mike and mute flags are kept.
    /// </summary>
    public class YoumeTalkManager : MonoBehaviour
    {
        /// <summary>
        /// Static, so one value is shared by all instances; scripts read and write it through the
        /// wrapper's first_init field.
        /// </summary>
        public static bool first_init = true;

        /// <summary>
        /// Never assigned in this class; it stays null until a caller, such as a script through the
        /// wrapper's setter, stores an instance.
        /// </summary>
        public static YoumeTalkManager Instance;

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void Start()
        {
            // Unity calls Start once, before the component's first frame; it only logs and sets
            // nothing up.
            Debug.Log("YouMe SDK  init!");
        }

        public void OnEvent(string jsonStr)
        {

        }

        /// <summary>
        /// 加入房间事件
        /// </summary>
        /// <param name="roomEvent"></param>
        public void OnEvent_JoinConference(CoreEvent<int> roomEvent)
        {

        }

        #region PublicMethod
        /// <summary>
        /// 加入房间
        /// </summary>
        /// <param name="roomNo"></param>
        /// <param name="gameName"></param>
        public void JoinConference(string roomNo, string gameName)
        {
        }

        /// <summary>
        /// 退出声道
        /// </summary>
        /// <param name="roomNo"></param>
        public void LeaveConference(string roomNo)
        {
        }

        /// <summary>
        /// 退出声道
        /// </summary>
        public void LeaveConferenceAll()
        {
        }

        /// <summary>
        /// 退出sdk
        /// </summary>
        public void LeaveSDK()
        {
        }
        #endregion

        #region 设置

        /// <summary>
        /// 设置静音
        /// </summary>
        /// <param name="bOnOff"></param>
        public void SetSpeakerOff(bool bOnOff)
        {
        }

        /// <summary>
        /// 设置麦克风状态
        /// </summary>
        /// <param name="bOnOff"></param>
        public void SetMicrophoneMute(bool bOnOff)
        {
        }

        private bool mIsMike;
        private bool mIsJinyin;

        /// <summary>
        /// 设置默认状态 是否麦克状态
        /// </summary>
        /// <param name="bIsMike"></param>
        public void SetIsMike(bool bIsMike)
        {
            mIsMike = bIsMike;
        }

        /// <summary>
        /// 获取麦克状态
        /// </summary>
        /// <returns></returns>
        public bool GetIsMike()
        {
            return mIsMike;
        }

        /// <summary>
        /// 设置禁言状态
        /// </summary>
        /// <param name="bIsJinyin"></param>
        public void SetIsJinyin(bool bIsJinyin)
        {
            mIsJinyin = bIsJinyin;
        }

        /// <summary>
        /// 获取禁麦状态
        /// </summary>
        /// <returns></returns>
        public bool GetIsJinyin()
        {
            return mIsJinyin;
        }
        #endregion

    }
}
