// Stand-in for NGUI's UISprite: keeps the atlas and sprite name set on it; nothing is drawn. Not NGUI.
public class UISprite : UIBasicSprite
{
	public UIAtlas atlas { get; set; }

	public string spriteName { get; set; }
}
