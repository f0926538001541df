// Stand-in for NGUI's UIWidgetContainer, UIProgressBar and UISlider: keep the value set on them,
// held between 0 and 1 as NGUI holds it.
// Not NGUI.
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour
{
}

public class UIProgressBar : UIWidgetContainer
{
	private float mValue;

	public float value
	{
		get { return mValue; }
		set { mValue = value < 0f ? 0f : value > 1f ? 1f : value; }
	}
}

public class UISlider : UIProgressBar
{
}
