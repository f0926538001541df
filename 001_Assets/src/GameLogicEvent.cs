/// <summary>
/// Ids of the game-logic events DataManager.RaiseGameLogicEvent hands to Lua. They stay below
/// 1000, so they never meet a message id (major * 1000 + minor).
/// </summary>
public static class GameLogicEvent
{
    public const int OnLoadingComplete = 1;
    public const int OnActiveRedPoint = 2;
}
