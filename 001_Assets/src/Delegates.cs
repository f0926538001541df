/// <summary>
/// Two callback types: one takes loose arguments, the other takes a loaded asset with error text.
/// </summary>
public delegate void ParamDeleate(params object[] arg);

public delegate void ResCallBack(UnityEngine.Object asset, string error, params object[] param);
