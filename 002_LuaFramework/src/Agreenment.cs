/*
 * Loads the main protocol name-to-number table from a Lua table into the static Main_Ag, which
 * RecvProManager reads to route incoming packets.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

public class Agreenment  {
    /// <summary>
    /// 主协议缓存
    /// </summary>
    public static Dictionary<string, int> Main_Ag = new Dictionary<string, int>();
    //初始化的时候，相当重要
    public static void Init(LuaTable mainTable, LuaTable childTable)
    {
       LuaDictTable table = mainTable.ToDictTable();

       Hashtable tb = table.ToHashtable();

       foreach (string item in tb.Keys)
       {
           // A repeated name keeps its first number and only logs a warning.
           if (!Main_Ag.ContainsKey(item))
           {
               // int.Parse throws on a value that is not an integer; a number shared by two names
               // is warned about but still added.
               int value = int.Parse(tb[item].ToString());
               foreach (string tt in Main_Ag.Keys)
               {
                   if (Main_Ag[tt] == value)
                   {
                       Debug.LogWarning("主协议中两个主协议序号相同:" + item + "=" + value + "/" + tt + "=" + value);
                   }
               }
               Main_Ag.Add(item, value);
           }
           else
           {
               Debug.LogWarning("主协议重复定义:" + item);
           }
       }
	}
}
