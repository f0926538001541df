using System;
using System.Collections;
using LuaInterface;
using UnityEngine;

/// <summary>
/// How a panel opens and closes: MoveIn slides it from stratPos to endPos after delayTime, over
/// moveTime seconds; MoveOut waits waitTime and slides it back. Each move ends in the callback it was
/// given. A panel enabled without DontActiveWhenEnabled moves in by itself.
/// </summary>
public class NGUIOpenStyle : MonoBehaviour
{
    public static int soundID;

    public bool DontActiveWhenEnabled;
    public Vector3 stratPos;
    public Vector3 endPos;
    public float delayTime;
    public float moveTime = 0.3f;
    public float waitTime;

    void OnEnable()
    {
        if (!DontActiveWhenEnabled)
        {
            MoveIn();
        }
    }

    public void ResetToBegin()
    {
        StopAllCoroutines();
        transform.localPosition = stratPos;
    }

    public void MoveIn()
    {
        MoveIn(null);
    }

    public void MoveIn(LuaFunction callBack, params object[] args)
    {
        Move(stratPos, endPos, delayTime, () => CallLua(callBack, args));
    }

    public void MoveOut()
    {
        MoveOut(null);
    }

    public void MoveOut(LuaFunction callBack, params object[] args)
    {
        Move(endPos, stratPos, waitTime, () => CallLua(callBack, args));
    }

    public void MoveOutCScripts(Action callBack)
    {
        Move(endPos, stratPos, waitTime, callBack);
    }

    private static void CallLua(LuaFunction callBack, object[] args)
    {
        if (callBack != null)
        {
            callBack.Call(args);
        }
    }

    private void Move(Vector3 from, Vector3 to, float wait, Action done)
    {
        StopAllCoroutines();
        transform.localPosition = from;
        StartCoroutine(Moving(from, to, wait, done));
    }

    private IEnumerator Moving(Vector3 from, Vector3 to, float wait, Action done)
    {
        if (wait > 0f)
        {
            yield return new WaitForSeconds(wait);
        }
        for (float t = 0f; t < moveTime; t += Time.deltaTime)
        {
            transform.localPosition = from + (to - from) * (t / moveTime);
            yield return null;
        }
        transform.localPosition = to;
        if (done != null)
        {
            done();
        }
    }
}
