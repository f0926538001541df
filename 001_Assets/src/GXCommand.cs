/// <summary>
/// A command run in three steps: Init, Do, Clear. obj carries what the command works on; the
/// commands here read it as a CmdInfo through GameCommonTools.ObjToSC.
/// </summary>
public abstract class GXCommand
{
	public object obj;

	public abstract void Init();

	public abstract void Do();

	public abstract void Clear();
}
