using UnityEngine;

/// <summary>
/// Keeps a UI object (a health bar) over the world object it follows; with no target it stays
/// where it was put.
/// </summary>
public class UIFollowTarget : MonoBehaviour
{
    public Transform target;

    /// <summary>
    /// Starts following the current target again (none after target is cleared).
    /// </summary>
    public void Init()
    {
        LateUpdate();
    }

    void LateUpdate()
    {
        if (target != null)
        {
            transform.position = target.position;
        }
    }
}
