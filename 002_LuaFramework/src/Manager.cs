using UnityEngine;
using LuaFramework;

/// <summary>
/// Marks a component as an IManager. Start and Update do nothing.
/// </summary>
public class Manager : Base, IManager {
    // Use this for initialization
    void Start() {
       
    }

    // Update is called once per frame
    void Update() {

    }
}
