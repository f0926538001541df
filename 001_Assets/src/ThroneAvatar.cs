using UnityEngine;

/// <summary>
/// The avatar model of a character; its rendering and animation belong to the engine.
/// </summary>
public class ThroneAvatar : MonoBehaviour
{
}
