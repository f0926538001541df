// Stand-in for the movie player plug-in's MediaPlayerCtrl (Easy Movie Texture): called members only.
// Nothing is decoded or shown: a played movie ends on the next frame. Not the plug-in.
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
    public delegate void VideoEnd();

    /// <summary>Called when the movie has played to its end.</summary>
    public VideoEnd OnEnd;

    public string m_strFileName;

    private bool mPlaying;

    public void Load(string strFileName)
    {
        m_strFileName = strFileName;
    }

    public void Play()
    {
        mPlaying = true;
    }

    void Update()
    {
        if (mPlaying)
        {
            mPlaying = false;
            if (OnEnd != null)
            {
                OnEnd();
            }
        }
    }
}
