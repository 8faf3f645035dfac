/*
 * On Awake, logs a warning and opens the LoadingScenes panel through Util.
 */
using UnityEngine;
using LuaFramework;

public class LoadingManager : MonoBehaviour
{
    void Awake()
    {
        Debug.LogWarning(">>>>>>>>LoadingManager");
        Util.ShowPanel("LoadingScenes");
    }
}
