using UnityEngine;

/// <summary>
/// Turns three avatar pictures round their three places: the one asked for comes to the first
/// place and the others follow in order.
/// </summary>
public class RenderTexController : MonoBehaviour
{
    public static RenderTexController Instance;
    public static bool IsMoving;

    public AvatarRenderTexture rTexObj_1;
    public AvatarRenderTexture rTexObj_2;
    public AvatarRenderTexture rTexObj_3;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>index 1 to 3 names the picture to bring first; other values change nothing.</summary>
    public void SwitchPosition(int index)
    {
        AvatarRenderTexture[] objs = { rTexObj_1, rTexObj_2, rTexObj_3 };
        if (index < 1 || index > 3 || IsMoving)
        {
            return;
        }
        Vector3[] places = new Vector3[3];
        for (int i = 0; i < 3; i++)
        {
            places[i] = objs[i] == null ? Vector3.zero : objs[i].transform.localPosition;
        }
        // The picture at index takes the first place; the ones after it, wrapping round, take the rest.
        for (int i = 0; i < 3; i++)
        {
            AvatarRenderTexture obj = objs[(index - 1 + i) % 3];
            if (obj != null)
            {
                obj.transform.localPosition = places[i];
            }
        }
        rTexObj_1 = objs[(index - 1) % 3];
        rTexObj_2 = objs[index % 3];
        rTexObj_3 = objs[(index + 1) % 3];
    }
}
