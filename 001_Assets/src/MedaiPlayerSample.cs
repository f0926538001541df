using UnityEngine;

/// <summary>
/// Plays the start movie with the movie player on the MovieRoot object.
/// </summary>
public class MedaiPlayerSample : MonoBehaviour
{
    public MediaPlayerCtrl scrMedia;

    /// <summary>
    /// Plays the movie file of the package's data folder. onEnd becomes the player's only end
    /// callback, so it runs once when the movie ends.
    /// </summary>
    public void MovieStart(string path, MediaPlayerCtrl.VideoEnd onEnd)
    {
        scrMedia.OnEnd = onEnd;
        scrMedia.Load(path);
        scrMedia.Play();
    }
}
