// Stand-in for NGUI's UIAtlas: the names of the sprites an atlas holds (mSprites, as a prefab sets
// it); the art itself is not there. Not NGUI.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	private List<string> mSprites = new List<string>();

	/// <summary>A new list of the sprite names, in atlas order.</summary>
	public BetterList<string> GetListOfSprites()
	{
		BetterList<string> list = new BetterList<string>();
		foreach (string s in mSprites)
		{
			list.Add(s);
		}
		return list;
	}
}
