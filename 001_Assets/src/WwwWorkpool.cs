using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads files and bundles through WWW for the whole game, a few at a time, in the order asked;
/// urgent work goes before the queued work that is not. Bundle callbacks get null when the load
/// failed; text and bytes work calls its fail callback with the address instead.
/// </summary>
public class WwwWorkpool : MonoBehaviour
{
    public delegate void BundleCallBack(AssetBundle ab);
    public delegate void BundleArgsCallBack(AssetBundle ab, params object[] args);
    public delegate void TextCallBack(string text, params object[] args);
    public delegate void BytesCallBack(byte[] bytes, params object[] args);
    public delegate void FailCallBack(string url);

    /// <summary>Most loads running at once.</summary>
    public const int MaxWorkers = 4;

    private class Work
    {
        public string Url;
        public Action<WWW> Done;
    }

    private static WwwWorkpool mInstance;
    private readonly List<Work> mQueue = new List<Work>();
    private int mUrgentCount;
    private int mRunning;

    /// <summary>Created on first use on an object of its own that outlives scene loads.</summary>
    public static WwwWorkpool Instance
    {
        get
        {
            if (mInstance == null)
            {
                GameObject go = new GameObject("WwwWorkpool");
                DontDestroyOnLoad(go);
                mInstance = go.AddComponent<WwwWorkpool>();
            }
            return mInstance;
        }
    }

    public void addwork(string url, BundleCallBack callback, bool urgent)
    {
        Add(url, (www) => callback(www.assetBundle), urgent);
    }

    public void addwork(string url, BundleArgsCallBack callback, object[] args, bool urgent)
    {
        Add(url, (www) => callback(www.assetBundle, args), urgent);
    }

    public void addTextwork(string url, TextCallBack callback, FailCallBack fail, object[] args)
    {
        Add(url, (www) =>
        {
            if (string.IsNullOrEmpty(www.error))
            {
                callback(www.text, args);
            }
            else
            {
                fail(url);
            }
        }, false);
    }

    public void addTextwork(string url, BytesCallBack callback, FailCallBack fail, object[] args)
    {
        Add(url, (www) =>
        {
            if (string.IsNullOrEmpty(www.error))
            {
                callback(www.bytes, args);
            }
            else
            {
                fail(url);
            }
        }, false);
    }

    private void Add(string url, Action<WWW> done, bool urgent)
    {
        Work work = new Work { Url = url, Done = done };
        if (urgent)
        {
            mQueue.Insert(mUrgentCount, work);
            mUrgentCount++;
        }
        else
        {
            mQueue.Add(work);
        }
    }

    void Update()
    {
        while (mRunning < MaxWorkers && mQueue.Count > 0)
        {
            Work work = mQueue[0];
            mQueue.RemoveAt(0);
            if (mUrgentCount > 0)
            {
                mUrgentCount--;
            }
            mRunning++;
            StartCoroutine(Run(work));
        }
    }

    private IEnumerator Run(Work work)
    {
        WWW www = new WWW(work.Url);
        yield return www;
        mRunning--;
        work.Done(www);
        www.Dispose();
    }
}
