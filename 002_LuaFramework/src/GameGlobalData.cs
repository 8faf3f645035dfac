/*
 * Holds public lists of objects, ints, floats, strings and GameObjects for other code to fill and
 * read; it has no logic.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameGlobalData : MonoBehaviour
{
    public List<object> object_list = new List<object>();
    public List<int> int_list = new List<int>();
    public List<float> float_list = new List<float>();
    public List<string> string_list = new List<string>();
    public List<GameObject> GameObject_list = new List<GameObject>();
}
