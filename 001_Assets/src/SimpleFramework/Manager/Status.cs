/*
 * Ordered game stages, from config and UI config loading through WaitEnter to END.
 */
using UnityEngine;

namespace SimpleFramework.Manager {
    /// <summary>
    /// 游戏状态
    /// </summary>
    public enum Status {
        NONE,
        START_GAME,
        LOAD_CONFIG,    //加载配置阶段(第一次游戏启动阶段)
        LOAD_UICONFIG,  //加载UIconfig资源阶段
        WaitEnter,
        END,
    }
}
