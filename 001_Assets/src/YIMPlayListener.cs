/// <summary>
/// Listener interface with a single playback-stop callback, OnPlayStop.
/// </summary>
public interface YIMPlayListener
{
    void OnPlayStop();
}
