// Stand-in for the iTween plug-in: MoveTo puts the object at the target position at once, then calls
// the "oncomplete" method with "oncompleteparams" on the class "call_classname" names (on a new
// instance unless the method is static). Keys are read ignoring case. Not iTween.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear
	}

	/// <summary>A table of the arguments given as name, value, name, value...</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			table[args[i]] = args[i + 1];
		}
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Hashtable a = new Hashtable(args, StringComparer.OrdinalIgnoreCase);
		if (a["position"] is Vector3)
		{
			target.transform.position = (Vector3)a["position"];
		}
		string method = a["oncomplete"] as string;
		if (string.IsNullOrEmpty(method))
		{
			return;
		}
		object[] param = a.ContainsKey("oncompleteparams") ? new[] { a["oncompleteparams"] } : new object[0];
		string className = a["call_classname"] as string;
		if (string.IsNullOrEmpty(className))
		{
			return;
		}
		foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
		{
			Type type = asm.GetType(className);
			MethodInfo m = type == null ? null : type.GetMethod(method);
			if (m != null)
			{
				m.Invoke(m.IsStatic ? null : Activator.CreateInstance(type, true), param);
				return;
			}
		}
	}
}
