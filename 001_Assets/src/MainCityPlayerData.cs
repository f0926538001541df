using UnityEngine;

/// <summary>
/// Movement state of an avatar walking in the main city: its agent, object and speeds.
/// </summary>
public class MainCityPlayerData
{
    public NavMeshAgent nma;
    public GameObject GO;
    public float CurrentMoveSpeed;
    public float GravitySpeed;
}
