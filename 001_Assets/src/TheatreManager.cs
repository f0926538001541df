using SimpleFramework;

/// <summary>
/// The story theatre (the scripted scenes of the story). It runs in the Lua module
/// "TheatreManager"; the C# side reaches it through Util.CallMethod.
/// </summary>
public class TheatreManager : TSingle<TheatreManager>
{
    /// <summary>Drops the theatre's state before a scene that starts a story of its own.</summary>
    public void ResetTheaManager()
    {
        Util.CallMethod("TheatreManager", "ResetTheaManager");
    }
}
