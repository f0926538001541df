using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Plays a movie from the game's files and says when it stopped: the stop callback, then the Lua
/// function CallBalkTab.CallBalkFunc when both are set. No video is shown here, so a movie stops as
/// soon as it plays.
/// </summary>
public class PlayCustomMovie : MonoBehaviour
{
    public string MovieAssetsPath;
    public string CallBalkTab;
    public string CallBalkFunc;

    private Action mStopCallBack;

    public void SetMovieAssetsPath(string path)
    {
        MovieAssetsPath = path;
    }

    public void SetStopCallBack(Action callBack)
    {
        mStopCallBack = callBack;
    }

    /// <summary>Starts the movie on the next frame.</summary>
    public void Play()
    {
        StartCoroutine(PlayNextFrame());
    }

    private IEnumerator PlayNextFrame()
    {
        yield return null;
        PlayImmediately();
    }

    public void PlayImmediately()
    {
        LogManager.Debug.Log("movie: " + MovieAssetsPath);
        OnStop();
    }

    private void OnStop()
    {
        if (mStopCallBack != null)
        {
            mStopCallBack();
        }
        if (!string.IsNullOrEmpty(CallBalkTab) && !string.IsNullOrEmpty(CallBalkFunc))
        {
            SimpleFramework.Util.CallMethod(CallBalkTab, CallBalkFunc);
        }
    }
}
