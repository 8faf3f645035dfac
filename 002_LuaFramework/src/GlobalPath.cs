/*
 * Keeps one static folder prefix, ending in a slash, for map prefab paths.
 */
using UnityEngine;

public class GlobalPath : MonoBehaviour {

	public static string MapPrefabPath = "Models/ScenesModels/";

}
