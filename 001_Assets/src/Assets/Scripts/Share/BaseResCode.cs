namespace Assets.Scripts.Share
{

    /// <summary>
    /// 服务器返回的错误码
    /// 0                   成功
    /// </summary>
    public enum BaseResCode
    {
        /// <summary> ERR_OK = 0, 成功返回 </summary>
        ERR_OK = 0,
        /// <summary> 一般错误，比如网速太慢，中间图层网络加载慢，到达指定时间尚无返回的情形返回此错误，若出错弹出提示 </summary>
        ERR_COMM = -1,
        /// <summary> 用户主动取消 </summary>
        ERR_USER_CANCEL = -2,
        /// <summary> 发送失败 </summary>
        ERR_SENT_FAILED = -3,
        /// <summary> 授权失败 </summary>
        AUTH_DENIED = -4,
        /// <summary> 不支持错误 </summary>
        ERR_UNSUPPORT = -5,
        /// <summary> 当前存在BAN 阻塞，只能等待，不要弹错</summary>
        ERR_BAN = -6
    }
}
