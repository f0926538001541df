// Stand-in for NGUI's UITexture: keeps the texture set on it; nothing is drawn. Not NGUI.
using UnityEngine;

public class UITexture : UIBasicSprite
{
	public Texture mainTexture { get; set; }
}
