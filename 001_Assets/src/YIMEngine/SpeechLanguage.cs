namespace YIMEngine
{
    /// <summary>
    /// 支持的语音识别语言类型
    /// </summary>
    public enum SpeechLanguage
    {
        /// <summary>
        /// Values follow declaration order, so MANDARIN is 0 and ENGLISH is 4.
        /// </summary>
        SPEECHLANG_MANDARIN, ///<支持中文普通话识别
        SPEECHLANG_YUEYU,    ///<支持中文粤语话识别
        SPEECHLANG_SICHUAN,     ///<支持中文西南地方口音识别
        SPEECHLANG_HENAN,       ///<支持中文河南地方口音识别
        SPEECHLANG_ENGLISH,     ///<支持简体英文识别
    }
}
