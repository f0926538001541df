// Stand-in for uLua's LuaInterface.Json decoder, parsing with LitJson: objects become
// Dictionary<object, object> with string keys, arrays List<object>, numbers double. Not uLua.
using System.Collections.Generic;
using LitJson;

namespace LuaInterface
{
    public static class Json
    {
        public static object Decode(string json) => Convert(JsonMapper.ToObject(json));

        static object Convert(JsonData data)
        {
            if (data == null) return null;
            if (data.IsObject)
            {
                Dictionary<object, object> dict = new Dictionary<object, object>();
                foreach (string key in data.Keys) dict[key] = Convert(data[key]);
                return dict;
            }
            if (data.IsArray)
            {
                List<object> list = new List<object>();
                for (int i = 0; i < data.Count; i++) list.Add(Convert(data[i]));
                return list;
            }
            if (data.IsString) return (string)data;
            if (data.IsBoolean) return (bool)data;
            if (data.IsInt) return (double)(int)data;
            if (data.IsLong) return (double)(long)data;
            return (double)data;
        }
    }
}
