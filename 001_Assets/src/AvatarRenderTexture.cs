using UnityEngine;

/// <summary>
/// One of the avatar pictures RenderTexController turns round (rTexObj_1 to rTexObj_3).
/// </summary>
public class AvatarRenderTexture : MonoBehaviour
{
}
