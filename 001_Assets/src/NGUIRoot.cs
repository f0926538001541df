using UnityEngine;

/// <summary>
/// The start's UI root: it keeps the font the labels use, loaded from the font bundle
/// (Resources/font in editor mode).
/// </summary>
public class NGUIRoot : TSingle<NGUIRoot>
{
    private Object mFont;

    public void SetFont(AssetBundle ab)
    {
        mFont = ab != null ? ab.LoadAsset("font") : Resources.Load("font");
    }
}
