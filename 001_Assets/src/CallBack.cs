using System.Reflection;

/// <summary>
/// A method named on an object, called later with arguments: the dispatch passes a received
/// message's bytes, a message frame calls its button's method with none.
/// </summary>
public class CallBack
{
	public object mObj;
	public string method;

	public void Invoke(params object[] args)
	{
		MethodInfo m = mObj.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (m == null)
		{
			LogManager.Debug.LogError("CallBack: " + mObj.GetType().Name + " has no method " + method);
			return;
		}
		m.Invoke(mObj, args);
	}
}
