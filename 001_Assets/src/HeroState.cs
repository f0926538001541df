/// <summary>
/// Hero movement states; unnamed members count up from 0: Idle 1, Walk 2, Run 3.
/// </summary>
public enum HeroState
{
	Hero_NONE = 0,
	Hero_Idle,
	Hero_Walk,
	Hero_Run,
}
