/*
 * Unit side and monster rank enums, with three warning kinds suppressed here.
 */
#pragma warning disable 1591, 0612, 3021

public enum UnitType
{
	Player = 1,
	Enemy = 2,
	Friend = 3,
}

public enum MONSTER_TYPE
{
	None = 0,
	Elite = 1,
	Boss = 2,
	Organ = 3,
	Crystal = 4, // 水晶
}
