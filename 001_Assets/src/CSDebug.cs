using UnityEngine;

/// <summary>
/// Log used by the config tables for lookups that find nothing.
/// </summary>
public static class CSDebug
{
    public static void LogError(string message)
    {
        Debug.LogError(message);
    }
}
