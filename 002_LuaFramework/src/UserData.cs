/*
 * Attaches a string and a LuaTable to a game object as settable properties.
 */
using UnityEngine;
using LuaInterface;

public class UserData:MonoBehaviour
{

    public string data
    { get; set; }
    public LuaTable luatable
    { get; set; }
}
