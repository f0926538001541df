using System;
using System.Collections.Generic;
using SimpleFramework;

/// <summary>
/// Event hub of the C# side: listeners subscribe to an EVENT_TYPE with the data type they expect,
/// and DispatchEvent calls them in the order they subscribed. BrocastEvent hands an event id to
/// the Lua side.
/// </summary>
public class EventMgr : TSingle<EventMgr>
{
    private Dictionary<EVENT_TYPE, List<Delegate>> mListeners = new Dictionary<EVENT_TYPE, List<Delegate>>();

    public void AddEventListener<T>(EVENT_TYPE type, Action<CoreEvent<T>> listener)
    {
        List<Delegate> list;
        if (!mListeners.TryGetValue(type, out list))
        {
            list = new List<Delegate>();
            mListeners.Add(type, list);
        }
        // A listener added twice is called once.
        if (!list.Contains(listener))
        {
            list.Add(listener);
        }
    }

    public void AddEventListener(EVENT_TYPE type, Action<CoreEvent<string>> listener)
    {
        AddEventListener<string>(type, listener);
    }

    public void RemoveEventListener<T>(EVENT_TYPE type, Action<CoreEvent<T>> listener)
    {
        List<Delegate> list;
        if (mListeners.TryGetValue(type, out list))
        {
            list.Remove(listener);
        }
    }

    public void RemoveEventListener(EVENT_TYPE type, Action<CoreEvent<string>> listener)
    {
        RemoveEventListener<string>(type, listener);
    }

    public void DispatchEvent<T>(CoreEvent<T> e)
    {
        List<Delegate> list;
        if (!mListeners.TryGetValue(e.Type, out list))
        {
            return;
        }
        // Listeners may remove themselves while the event is dispatched.
        Delegate[] listeners = list.ToArray();
        for (int i = 0; i < listeners.Length; i++)
        {
            Action<CoreEvent<T>> listener = listeners[i] as Action<CoreEvent<T>>;
            if (listener != null)
            {
                listener(e);
            }
        }
    }

    public void BrocastEvent(int id, object arg)
    {
        Util.CallMethod("Event", "Brocast", id, arg);
    }
}
