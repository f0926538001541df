using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config.vo;
using UnityEngine;

/// <summary>
/// The packed table layout shared by the config tables: an int32 count of pooled strings, the
/// strings, an int32 row count, then the rows. In a row a string is an int32 slot (-1 null or
/// empty, -2 the text follows inline, else an index into the pool) and an array is an int32 count
/// followed by its elements (a count of 0 reads back as null).
/// </summary>
public static class ConfigBinary
{
    /// <summary>
    /// Rows of the table called name keyed by key, or null when its asset is missing. The pool
    /// read from the asset's head is left in cacheStr for read to resolve string slots.
    /// </summary>
    public static Dictionary<int, T> Load<T>(string name, ref string[] cacheStr, Action<T, BinaryReader> read, Func<T, int> key) where T : new()
    {
        TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset(name);
        if (textAsset == null)
        {
            return null;
        }
        using (BinaryReader br = new BinaryReader(new MemoryStream(textAsset.bytes)))
        {
            int len = br.ReadInt32();
            if (len > 0)
            {
                cacheStr = new string[len];
                for (int i = 0; i < len; i++)
                {
                    cacheStr[i] = br.ReadString();
                }
            }
            len = br.ReadInt32();
            Dictionary<int, T> dic = new Dictionary<int, T>(len);
            for (int i = 0; i < len; i++)
            {
                T row = new T();
                read(row, br);
                // A repeated key keeps the later row.
                dic[key(row)] = row;
            }
            return dic;
        }
    }

    public static void Collect(List<string> result, string value)
    {
        if (!string.IsNullOrEmpty(value) && !result.Contains(value))
        {
            result.Add(value);
        }
    }

    public static void Collect(List<string> result, string[] values)
    {
        if (values != null)
        {
            foreach (string value in values)
            {
                Collect(result, value);
            }
        }
    }

    public static void WriteString(BinaryWriter bWriter, List<string> result, string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            bWriter.Write(-1);
            return;
        }
        int index = result.IndexOf(value);
        if (index >= 0)
        {
            bWriter.Write(index);
        }
        else
        {
            bWriter.Write(-2);
            bWriter.Write(value);
        }
    }

    public static string ReadString(BinaryReader bReader, string[] cacheStr)
    {
        int v = bReader.ReadInt32();
        if (v == -2)
        {
            return bReader.ReadString();
        }
        if (v == -1)
        {
            return null;
        }
        return cacheStr[v];
    }

    public static void WriteStrings(BinaryWriter bWriter, List<string> result, string[] values)
    {
        int len = values == null ? 0 : values.Length;
        bWriter.Write(len);
        for (int i = 0; i < len; i++)
        {
            WriteString(bWriter, result, values[i]);
        }
    }

    public static string[] ReadStrings(BinaryReader bReader, string[] cacheStr)
    {
        int len = bReader.ReadInt32();
        if (len <= 0)
        {
            return null;
        }
        string[] values = new string[len];
        for (int i = 0; i < len; i++)
        {
            values[i] = ReadString(bReader, cacheStr);
        }
        return values;
    }

    public static void WriteInts(BinaryWriter bWriter, int[] values)
    {
        int len = values == null ? 0 : values.Length;
        bWriter.Write(len);
        for (int i = 0; i < len; i++)
        {
            bWriter.Write(values[i]);
        }
    }

    public static int[] ReadInts(BinaryReader bReader)
    {
        int len = bReader.ReadInt32();
        if (len <= 0)
        {
            return null;
        }
        int[] values = new int[len];
        for (int i = 0; i < len; i++)
        {
            values[i] = bReader.ReadInt32();
        }
        return values;
    }

    public static void WriteFloats(BinaryWriter bWriter, float[] values)
    {
        int len = values == null ? 0 : values.Length;
        bWriter.Write(len);
        for (int i = 0; i < len; i++)
        {
            bWriter.Write(values[i]);
        }
    }

    public static float[] ReadFloats(BinaryReader bReader)
    {
        int len = bReader.ReadInt32();
        if (len <= 0)
        {
            return null;
        }
        float[] values = new float[len];
        for (int i = 0; i < len; i++)
        {
            values[i] = bReader.ReadSingle();
        }
        return values;
    }

    /// <summary>
    /// An outer count, then each inner array as ReadInts takes it (a null slot for a count of 0).
    /// </summary>
    public static int[][] ReadIntArrays(BinaryReader bReader)
    {
        int len = bReader.ReadInt32();
        if (len <= 0)
        {
            return null;
        }
        int[][] values = new int[len][];
        for (int i = 0; i < len; i++)
        {
            values[i] = ReadInts(bReader);
        }
        return values;
    }

    /// <summary>
    /// A count, then per entry a short int list whose positions 0, 1 and 2 fill type, attrtype and
    /// value (a null slot for a list of length 0).
    /// </summary>
    public static ConfigAttriInt[] ReadAttris(BinaryReader bReader)
    {
        int len = bReader.ReadInt32();
        if (len <= 0)
        {
            return null;
        }
        ConfigAttriInt[] values = new ConfigAttriInt[len];
        for (int i = 0; i < len; i++)
        {
            int[] parts = ReadInts(bReader);
            if (parts != null)
            {
                values[i] = new ConfigAttriInt();
                values[i].type = parts[0];
                values[i].attrtype = parts.Length > 1 ? parts[1] : 0;
                values[i].value = parts.Length > 2 ? parts[2] : 0;
            }
        }
        return values;
    }
}
