using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

/// <summary>
/// Turns a table's CSV cells into rows of its class. The first row names the fields; each later
/// row becomes one object, keyed in the result by its first column. Array cells list their
/// elements separated by ';' (as the tables' list strings are split elsewhere); an empty cell
/// leaves the field at its default. Columns that name no field are skipped.
/// </summary>
public class CSVReader
{
    public void Read2(Type type, string[][] valuesArray, Dictionary<object, object> dic)
    {
        if (valuesArray == null || valuesArray.Length == 0)
        {
            return;
        }
        string[] header = valuesArray[0];
        FieldInfo[] fields = new FieldInfo[header.Length];
        for (int j = 0; j < header.Length; j++)
        {
            fields[j] = type.GetField(header[j].Trim(), BindingFlags.Public | BindingFlags.Instance);
        }
        for (int i = 1; i < valuesArray.Length; i++)
        {
            string[] row = valuesArray[i];
            object item = Activator.CreateInstance(type);
            object key = null;
            for (int j = 0; j < header.Length && j < row.Length; j++)
            {
                object value = fields[j] == null ? row[j] : Parse(fields[j].FieldType, row[j]);
                if (fields[j] != null && value != null)
                {
                    fields[j].SetValue(item, value);
                }
                if (j == 0)
                {
                    key = value;
                }
            }
            if (key != null)
            {
                dic[key] = item;
            }
        }
    }

    private static object Parse(Type fieldType, string cell)
    {
        if (fieldType == typeof(string))
        {
            return cell;
        }
        if (string.IsNullOrEmpty(cell))
        {
            return null;
        }
        if (fieldType.IsArray)
        {
            string[] parts = cell.Split(';');
            Type elementType = fieldType.GetElementType();
            Array array = Array.CreateInstance(elementType, parts.Length);
            for (int i = 0; i < parts.Length; i++)
            {
                array.SetValue(Parse(elementType, parts[i]), i);
            }
            return array;
        }
        return Convert.ChangeType(cell.Trim(), fieldType, CultureInfo.InvariantCulture);
    }
}
