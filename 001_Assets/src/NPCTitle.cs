using UnityEngine;

/// <summary>
/// The title shown over an NPC model; a dialogue's copy of the model drops it.
/// </summary>
public class NPCTitle : MonoBehaviour
{
}
