/// <summary>
/// What ET_MUSICEFFECT_PLAY asks MusicManager to play: a sound by its id, whether it loops and
/// whether it is the background music, and a name to find it again.
/// </summary>
public class PlaySoundArg
{
    public int SoundId;
    public bool IsLoop;
    public bool IsBGM;
    public string Name;

    public PlaySoundArg(int soundId, bool isLoop, bool isBGM, string name)
    {
        SoundId = soundId;
        IsLoop = isLoop;
        IsBGM = isBGM;
        Name = name;
    }
}
