using UnityEngine;

/// <summary>
/// Warning log of the language lookups.
/// </summary>
public static class LogSystem
{
    public static void LogWarning(string message)
    {
        Debug.LogWarning(message);
    }
}
