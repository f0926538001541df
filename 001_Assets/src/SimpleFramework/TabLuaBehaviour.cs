/*
 * Lets scripts bind Lua functions to click and press events on GameObjects: each Add call records
 * the object with its function in delegateList and hooks the shared OnClick or OnPress handler on
 * that object's UIEventListener. ClearEvent only unhooks both handlers and keeps the recorded
 * pairs, while ClearClick disposes every recorded function, unhooks only the click handler and
 * empties the list.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace SimpleFramework
{
    public class TabLuaBehaviour : BehaviourBase
    {
        public override void UpdateView(bool bInit)
        {
        }

        public void AddClick(GameObject button, LuaFunction value)
        {
            delegateList.Add(button, value);
            UIEventListener.Get(button).onClick += OnClick;
        }

        /// <summary>
        /// The args value is assigned to the listener's single parameter, so a later call with args
        /// on the same object replaces the earlier value.
        /// </summary>
        public void AddClick(GameObject button, LuaFunction value, object args)
        {
            delegateList.Add(button, value);
            UIEventListener listener = UIEventListener.Get(button);
            listener.parameter = args;
            listener.onClick += OnClick;
        }

        public void AddPress(GameObject obj, LuaFunction value)
        {
            delegateList.Add(obj, value);
            UIEventListener.Get(obj).onPress += OnPress;
        }

        public void AddPress(GameObject obj, LuaFunction value, object args)
        {
            delegateList.Add(obj, value);
            UIEventListener listener = UIEventListener.Get(obj);
            listener.parameter = args;
            listener.onPress += OnPress;
        }

        public void ClearEvent()
        {
            foreach (KeyValuePair<GameObject, LuaFunction> kvp in delegateList)
            {
                // GetComponent is used here, so an object without a listener is skipped rather
                // than given a new one as UIEventListener.Get is used elsewhere.
                UIEventListener listener = kvp.Key.GetComponent<UIEventListener>();
                if (listener)
                {
                    listener.onClick -= OnClick;
                    listener.onPress -= OnPress;
                }
            }
        }

        public void ClearClick()
        {
            foreach (KeyValuePair<GameObject, LuaFunction> kvp in delegateList)
            {
                kvp.Value.Dispose();
                UIEventListener.Get(kvp.Key).onClick -= OnClick;
            }

            delegateList.Clear();
        }
    }
}
