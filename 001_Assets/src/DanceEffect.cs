/*
 * Describes one dance effect record: an integer id and three strings. All records share one static
 * dictionary keyed by id, which Get reads and which Lua scripts can replace through the wrapper.
 */
using System;
using System.IO;
using System.Collections.Generic;

[Serializable]
public class DanceEffect
{

	public int mDanceEffectID;
	public string mDanceEffectFolder;
	public string mDanceBuffVEffect;
	public string mDanceBuffMount;
    public static Dictionary<int, DanceEffect> m_dic = null;
    public static Dictionary<int, DanceEffect> dic { get { return m_dic; } }

    public Dictionary<object, object> dic_Serialize(string idPropName)
    {
		return null;
    }

    /// <summary>
    /// m_dic must be assigned before this is called; an id not in it gives null.
    /// </summary>
    public static DanceEffect Get( int  mDanceEffectID )
    {
        if (m_dic.ContainsKey(mDanceEffectID))
        {
            return m_dic[mDanceEffectID];
        }
        return null;
    }

    public void CollectStr(List<string> strTable)
    {

	}
	
	public void Write(System.IO.BinaryWriter bw,  List<string> strTable) 
	{
		
	}
}
