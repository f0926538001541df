/*
 * Scrolls the _MainTex and _Cutout textures of one material slot by separate running offsets, each
 * rising 0.5 per second in Y by default.
 */
using UnityEngine;

[System.Serializable]
public partial class UVScroller2 : MonoBehaviour
{
    public UVScroller2()
    {
        speedY = 0.5f;
        speedY2 = 0.5f;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Offsets keep accumulating, so after 4 seconds at speed 0.5 the Y offset reaches 2.
        timeWentY += Time.deltaTime * speedY;
        timeWentX += Time.deltaTime * speedX;
        timeWentY2 += Time.deltaTime * speedY2;
        timeWentX2 += Time.deltaTime * speedX2;

        GetComponent<Renderer>().materials[targetMaterialSlot].SetTextureOffset("_MainTex", new Vector2(timeWentX, timeWentY));
        GetComponent<Renderer>().materials[targetMaterialSlot].SetTextureOffset("_Cutout", new Vector2(timeWentX2, timeWentY2));
    }

    public virtual void Main()
    {
    }
}
