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
    }
}
