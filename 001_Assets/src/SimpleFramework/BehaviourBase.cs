using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace SimpleFramework
{
    /// <summary>
    /// Base of the game's behaviours: a view that can be refreshed, and Lua handlers kept per
    /// interface object for its click and press events.
    /// </summary>
    public class BehaviourBase : MonoBehaviour
    {
        protected Dictionary<GameObject, LuaFunction> delegateList = new Dictionary<GameObject, LuaFunction>();

        public virtual void UpdateView(bool bInit)
        {
        }

        /// <summary>Calls the Lua handler kept for the clicked object, with the listener's parameter when one was set.</summary>
        protected void OnClick(GameObject go)
        {
            LuaFunction func;
            if (!delegateList.TryGetValue(go, out func)) return;
            object parameter = UIEventListener.Get(go).parameter;
            if (parameter != null) func.Call(go, parameter);
            else func.Call(go);
        }

        /// <summary>Calls the Lua handler kept for the pressed object with the press state (and the parameter when set).</summary>
        protected void OnPress(GameObject go, bool state)
        {
            LuaFunction func;
            if (!delegateList.TryGetValue(go, out func)) return;
            object parameter = UIEventListener.Get(go).parameter;
            if (parameter != null) func.Call(go, state, parameter);
            else func.Call(go, state);
        }
    }
}
