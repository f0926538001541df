/// <summary>
/// Where the main city is in its life: nothing loaded, or running after MainCityManager.Init.
/// </summary>
public enum CityState
{
    CityState_None,
    CityState_CityUpdate,
}
