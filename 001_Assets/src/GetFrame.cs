using UnityEngine;

/// <summary>
/// The component of the frame that shows items just obtained (ID_GET_FRAME); UIManager.q_Getframe
/// queues them.
/// </summary>
public class GetFrame : MonoBehaviour
{
}
