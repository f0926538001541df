/*
 * Spins its object about its own axes at set degrees per second, 90 around X by default.
 */
using UnityEngine;

[System.Serializable]
public partial class SM_rotateThis : MonoBehaviour
{
    public SM_rotateThis()
    {
        rotationSpeedX = 90;
        rotationVector = new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ);
    }

    public virtual void Update()
    {
        // At 60 frames per second, each frame turns about 1.5 degrees around X.
        transform.Rotate(new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ) * Time.deltaTime);
    }

    public virtual void Main()
    {
    }
}
