/*
 * Turns one row of string fields into an Id plus six float arrays and keeps each parsed row in a
 * static dictionary keyed by Id. Write runs CollectStr and then adds the instance to m_dic. Get
 * and dic read that same dictionary afterwards, so rows must be written before they can be looked
 * up. dic_Serialize returns a new empty dictionary whatever string it gets.
 */
using System.IO;
using System.Collections.Generic;

public  class FeastConfig : IData {
    /// <summary>
    /// Shared registry that Write fills; Dictionary.Add throws on a duplicate key, so each Id can
    /// be written only once.
    /// </summary>
    public static Dictionary<int, FeastConfig> m_dic = new Dictionary<int, FeastConfig>();

    //定义属性
    public int Id { set; get; }//值
    public float[] CameraPos { set; get; }//值
    public float[] CameraRotate { set; get; }//值
    public float[] lookAt1 { set; get; }//值
    public float[] lookAt2 { set; get; }//值
    public float[] Pos1 { set; get; }//值
    public float[] Pos2 { set; get; }//值

	//3、添加:自身工具函数
    public static Dictionary<int, FeastConfig> dic { get { return m_dic; } }
    public static FeastConfig Get(int id) {
        // TryGetValue leaves item null when the id is missing, so callers get null rather than an
        // exception.
        FeastConfig item; m_dic.TryGetValue(id, out item);
        return item;
	}

    //4、添加:序列化
    public Dictionary<object, object> dic_Serialize(string str) {
        Dictionary<object, object> serDic = new Dictionary<object, object>();
        return serDic;
	}


    //CSV文本版本
    public void CollectStr(List<string> stringArr) {
        //定义序列化索引
        int index = -1;

        // index starts at -1 and is pre-incremented, so columns 0 to 6 map in order to Id,
        // CameraPos, CameraRotate, lookAt1, lookAt2, Pos1 and Pos2.
        this.Id = TextUtil.Instance.CollectInt(stringArr, ++index);
        float[] cameraPos = null;
        TextUtil.Instance.CollectStrToFloat(ref cameraPos, stringArr, ++index);
        float[] cameraRotate = null;
        TextUtil.Instance.CollectStrToFloat(ref cameraRotate, stringArr, ++index);
        float[] lookAt1Value = null;
        TextUtil.Instance.CollectStrToFloat(ref lookAt1Value, stringArr, ++index);
        float[] lookAt2Value = null;
        TextUtil.Instance.CollectStrToFloat(ref lookAt2Value, stringArr, ++index);
        float[] pos1 = null;
        TextUtil.Instance.CollectStrToFloat(ref pos1, stringArr, ++index);
        float[] pos2 = null;
        TextUtil.Instance.CollectStrToFloat(ref pos2, stringArr, ++index);

        this.CameraPos = cameraPos;
        this.CameraRotate = cameraRotate;
        this.lookAt1 = lookAt1Value;
        this.lookAt2 = lookAt2Value;
        this.Pos1 = pos1;
        this.Pos2 = pos2;
    }
    public void Write(BinaryWriter writer, List<string> stringArr) {
        this.CollectStr(stringArr);
        // Registration comes after parsing because the Id key is only known once CollectStr has
        // run.
        m_dic.Add(this.Id, this);
    }
}
