// Stand-in for NGUI's UIRoot, UICamera, UIGrid, UIInput, UITextList, SpringPanel and TweenPosition:
// components that only mark what they are; nothing lays out, reads input or moves. Not NGUI.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
}

public class UICamera : MonoBehaviour
{
}

public class UIGrid : UIWidgetContainer
{
}

public class UIInput : MonoBehaviour
{
}

public class UITextList : MonoBehaviour
{
}

public class SpringPanel : MonoBehaviour
{
}

public class TweenPosition : MonoBehaviour
{
}
