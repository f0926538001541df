using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Finds the widgets under an interface object by name for scripts: a named child's component of a
/// given type, or every child's widget (its first Behaviour) by name.
/// </summary>
public class AutoFindWidget : MonoBehaviour
{
    private LuaFunction mCallBack;
    private bool mStarted;

    /// <summary>The object's AutoFindWidget, added when it has none.</summary>
    public static Object Get(GameObject go)
    {
        AutoFindWidget widget = go.GetComponent<AutoFindWidget>();
        return widget != null ? widget : go.AddComponent<AutoFindWidget>();
    }

    /// <summary>callBack gets this object once it has started (at once when it already has).</summary>
    public void setCallBack(LuaFunction callBack)
    {
        mCallBack = callBack;
        if (mStarted)
        {
            CallBack();
        }
    }

    void Start()
    {
        mStarted = true;
        CallBack();
    }

    private void CallBack()
    {
        if (mCallBack != null)
        {
            mCallBack.Call(gameObject);
        }
    }

    /// <summary>The component of that type name on the first object under this one named name; null when none.</summary>
    public Object GetComponentByNameAndType(string name, string type)
    {
        GameObject go = SimpleFramework.Util.GetGameObjectByName(name, transform);
        return go == null ? null : go.GetComponent(type);
    }

    /// <summary>Every object under this one that holds a widget, by name; the first of a name wins.</summary>
    public Dictionary<string, Component> GetAllComponents()
    {
        Dictionary<string, Component> all = new Dictionary<string, Component>();
        Collect(transform, all);
        return all;
    }

    private static void Collect(Transform parent, Dictionary<string, Component> all)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform child = parent.GetChild(i);
            Component widget = child.GetComponent(typeof(Behaviour));
            if (widget != null && !all.ContainsKey(child.name))
            {
                all.Add(child.name, widget);
            }
            Collect(child, all);
        }
    }
}
