/// <summary>
/// The waiting mask shown while the game waits for a reply or a load; the UI shows it while IsShow.
/// </summary>
public class GameLoadMgr : TSingle<GameLoadMgr>
{
    public bool IsShow { get; private set; }

    public void ShowLoad(bool show)
    {
        IsShow = show;
    }
}
