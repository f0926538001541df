/// <summary>
/// The language text LanguageManager.GetKey reads first, before it falls back to LanguageConfig.
/// </summary>
public static class LanguageTxt
{
    public static string mValue0;
}
