using UnityEngine;

public partial class SM_moveThis : MonoBehaviour
{
    // Units per second along each axis; the constructor sets Y to 1.
    public float translationSpeedX;
    public float translationSpeedY;
    public float translationSpeedZ;

    // True moves along the object's own axes, false along the world's.
    public bool local;
}
