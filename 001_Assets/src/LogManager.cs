/// <summary>
/// The game's log: LogManager.Debug.Log and LogError write through the engine's log.
/// </summary>
public class LogManager
{
    public static readonly LogManager Debug = new LogManager();

    public void Log(object message)
    {
        UnityEngine.Debug.Log(message);
    }

    public void LogError(object message)
    {
        UnityEngine.Debug.LogError(message);
    }
}
