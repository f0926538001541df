/*
 * Enums for distribution channel, level of detail and language. LODModel starts at 1, so an unset
 * LODModel field holds 0, which has no name.
 */
using UnityEngine;

namespace Assets.Scripts.Upgrade
{
    public enum ChannelModel
    {
        DEFAULT = 0,
        Android_obveto = 1,
        Android_Jiazi = 2,
        Android_QQ = 3,
        IOS_obveto = 4,
        Android_602 = 5,
        IOS_602 = 6,
        Android_UC = 7,
        Android_Huawei = 8,
        Android_OPPO = 9,
        Android_VIVO = 10,
        Android_Xiaomi = 11,
        Android_Lenovo = 12,
        Android_360 = 13,
        Android_WEIXIN = 14,
        Android_Baidu = 15,
        IOS_Jiazi = 1003,
        Android_2144 = 1004,
        IOS_2144 = 1005,

        /// <summary>
        /// Values resume at 16 after the 1003–1005 entries, 25 follows 18, and 21–24 are unused, so
        /// check a new number against the whole list.
        /// </summary>
        Android_Am = 16,
        Android_Coolpad = 17,
        Android_Mz = 18,
        Android_Tencent = 25,
        Android_English = 19,
        Android_602group = 20,

    }
    public enum LODModel
    {
        BEST = 1,
        BETTER = 2,
        LOW = 3,
    }
    public enum LanguageModle
    {
        ZH_CHS = 0,
        ZH_TW = 1,
        JL_ENG = 2
    }
}
