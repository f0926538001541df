using UnityEngine;

public partial class UVScroller2 : MonoBehaviour
{
    // Texture offset speeds per second: speedX/speedY for _MainTex, speedX2/speedY2 for _Cutout.
    public float speedX;
    public float speedY;
    public float speedX2;
    public float speedY2;

    // Offsets accumulated so far.
    public float timeWentX;
    public float timeWentY;
    public float timeWentX2;
    public float timeWentY2;

    // Index of the renderer's material that scrolls.
    public int targetMaterialSlot;
}
