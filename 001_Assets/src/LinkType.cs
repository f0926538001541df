/// <summary>
/// Kinds of link target, numbered from 0 for none through 3.
/// </summary>
public enum LinkType
{
	NONE = 0,
	ROOM = 1,
	WEAPON = 2,
	FRIEND = 3,
}
