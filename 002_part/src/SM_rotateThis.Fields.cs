using UnityEngine;

public partial class SM_rotateThis : MonoBehaviour
{
    // Degrees per second about each axis; the constructor sets X to 90.
    public float rotationSpeedX;
    public float rotationSpeedY;
    public float rotationSpeedZ;

    public Vector3 rotationVector;
}
