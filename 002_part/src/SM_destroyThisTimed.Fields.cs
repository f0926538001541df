using UnityEngine;

public partial class SM_destroyThisTimed : MonoBehaviour
{
    // Seconds after Start before the object is destroyed.
    public float destroyTime;
}
