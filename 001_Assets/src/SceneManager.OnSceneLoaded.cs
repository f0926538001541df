/*
 * Invokes onEnterScene after a scene loads, but only while mEnterSceneInvoke is set, and reports
 * any exception through Lua.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleFramework;
using LuaInterface;
/// <summary>
/// 切换场景管理，
/// </summary>
public partial class SceneManager : BehaviourBase
{
    /// <summary>
    /// 场景加载完成时触发的事件
    /// 暂时大量使用于战斗时螺旋镜
    /// </summary>
    /// <param name="sceneId"></param>
    public void OnSceneLoaded(int sceneId)
    {
        if (mEnterSceneInvoke)
        {
            try
            {
                // The callback gets the current m_State and a null parameter list; any throw here,
                // including one from a null onEnterScene, goes to LuaPlatformLog as
                // EventID/EventInfo pairs.
                onEnterScene(sceneId, m_State, null);
            }
            catch (System.Exception exc)
            {
                LuaScriptMgr.Instance.CallTableFunc("PlatformUserInfo","LuaPlatformLog","EventID","onEnterScene Error","EventInfo",exc.ToString());
            }
        }
    }
}
