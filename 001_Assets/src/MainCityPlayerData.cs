using UnityEngine;

/// <summary>
/// Movement state of an avatar walking in the main city: its agent, object and speeds, with the
/// player's unit data and avatar model.
/// </summary>
public class MainCityPlayerData
{
    public UnitData Data;
    public ThroneAvatar Avatar;
    public NavMeshAgent nma;
    public GameObject GO;
    public float CurrentMoveSpeed;
    public float GravitySpeed;
}
