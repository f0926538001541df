using UnityEngine;

/// <summary>
/// An object placed on the map (box, trap, door) that fighters can hit or pick up.
/// </summary>
public class MapItem : MonoBehaviour
{
    public ulong UID;
    public int ID;
}
