using UnityEngine;

/// <summary>
/// The component of the message box frame (ID_MESSAGEBOX_FRAME); UIManager.mMessageFrame.
/// </summary>
public class MessageFrame : MonoBehaviour
{
}
