using System;

/// <summary>
/// Warning log of the language lookups.
/// </summary>
public static class LogSystem
{
    public static void LogWarning(string message)
    {
        Console.Error.WriteLine(message);
    }
}
