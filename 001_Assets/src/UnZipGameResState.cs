/// <summary>
/// Resource unpack stages in declared order: None 0, then 1 through 4, and Finish 5.
/// </summary>
public enum UnZipGameResState
{
	None = 0,
	Animation,
	Effect,
	UI,
	Model,
	Finish
}
