using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

/// <summary>
/// Config tables, read from the json folder bundles (MyGlobel.LoadJsonXml) once and kept. A table is a JSON
/// object of rows by key, each row an object of columns: {"1": {"Tip": 4}, "10": {"Tip": "text"}}. A cell is
/// a string, a number or a list of them.
/// </summary>
public class My_JSonManager : Manager
{
    private Dictionary<string, Dictionary<string, Dictionary<string, MyJsonData>>> theTables = new Dictionary<string, Dictionary<string, Dictionary<string, MyJsonData>>>();

    /// <summary>
    /// The whole table by row key; empty when the table is not there.
    /// </summary>
    public Dictionary<string, Dictionary<string, MyJsonData>> GetJsonMyDic(string jsonName)
    {
        Dictionary<string, Dictionary<string, MyJsonData>> table;
        if (theTables.TryGetValue(jsonName, out table)) return table;

        table = new Dictionary<string, Dictionary<string, MyJsonData>>();
        string text = MyGlobel.LoadJsonXml(jsonName, JsonXmlEnum.isJson);
        if (text.Length > 0)
        {
            using (JsonDocument doc = JsonDocument.Parse(text))
            {
                foreach (JsonProperty row in doc.RootElement.EnumerateObject())
                {
                    Dictionary<string, MyJsonData> cells = new Dictionary<string, MyJsonData>();
                    foreach (JsonProperty cell in row.Value.EnumerateObject())
                    {
                        MyJsonData data = new MyJsonData();
                        data.theString = Text(cell.Value);
                        if (cell.Value.ValueKind == JsonValueKind.Array)
                        {
                            data.stringList = new List<string>();
                            foreach (JsonElement item in cell.Value.EnumerateArray()) data.stringList.Add(Text(item));
                        }
                        cells[cell.Name] = data;
                    }
                    table[row.Name] = cells;
                }
            }
        }
        theTables[jsonName] = table;
        return table;
    }

    private static string Text(JsonElement e)
    {
        return e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText();
    }

    /// <summary>
    /// One row by its key; null (with a warning) when the table has no such row.
    /// </summary>
    public Dictionary<string, MyJsonData> GetJsonRValue(string jsonName, string key)
    {
        Dictionary<string, MyJsonData> row;
        if (GetJsonMyDic(jsonName).TryGetValue(key, out row)) return row;
        Debug.LogWarning("json " + jsonName + " has no key " + key);
        return null;
    }

    private MyJsonData GetCell(string jsonName, string theKey, string colume)
    {
        Dictionary<string, MyJsonData> row = GetJsonRValue(jsonName, theKey);
        MyJsonData cell = null;
        if (row != null && !row.TryGetValue(colume, out cell))
            Debug.LogWarning("json " + jsonName + " key " + theKey + " has no field " + colume);
        return cell;
    }

    // A missing cell reads as 0, an empty string or an empty list.
    public int GetJsonValue_Int(string jsonName, string theKey, string colume)
    {
        MyJsonData cell = GetCell(jsonName, theKey, colume);
        return cell == null ? 0 : MyGlobel.ParseToInt(cell.theString);
    }

    public long GetJsonValue_Long(string jsonName, string theKey, string colume)
    {
        MyJsonData cell = GetCell(jsonName, theKey, colume);
        return cell == null ? 0 : MyGlobel.ParseToLong(cell.theString);
    }

    public float GetJsonValue_Float(string jsonName, string theKey, string colume)
    {
        MyJsonData cell = GetCell(jsonName, theKey, colume);
        return cell == null ? 0f : MyGlobel.ParseToFloat(cell.theString);
    }

    public string GetJsonValue_String(string jsonName, string theKey, string colume)
    {
        MyJsonData cell = GetCell(jsonName, theKey, colume);
        return cell == null ? string.Empty : cell.theString;
    }

    public List<float> GetJsonValue_FloatList(string jsonName, string theKey, string colume)
    {
        MyJsonData cell = GetCell(jsonName, theKey, colume);
        List<float> list = new List<float>();
        if (cell != null && cell.stringList != null)
            foreach (string s in cell.stringList) list.Add(MyGlobel.ParseToFloat(s));
        return list;
    }
}
