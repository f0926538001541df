// Stand-in for NGUI's UIRect, UIWidget, UIBasicSprite and UIPanel: bases of the widgets, nothing drawn.
// Not NGUI.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
}

public class UIWidget : UIRect
{
}

public abstract class UIBasicSprite : UIWidget
{
}

public class UIPanel : UIRect
{
}
