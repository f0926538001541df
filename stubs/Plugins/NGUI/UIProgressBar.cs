// Stand-in for NGUI's UIWidgetContainer, UIProgressBar and UISlider: keep the value set on them.
// Not NGUI.
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour
{
}

public class UIProgressBar : UIWidgetContainer
{
	public float value { get; set; }
}

public class UISlider : UIProgressBar
{
}
