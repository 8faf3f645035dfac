using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads from Resources (the fallback when a bundle has no asset) and keeps what it loaded until Clear.
/// </summary>
public static class GlobalResourceLoad
{
    private static Dictionary<string, Object> theLoaded = new Dictionary<string, Object>();

    private static Object Load(string path, System.Type type)
    {
        Object obj;
        if (theLoaded.TryGetValue(path, out obj) && obj != null && type.IsInstanceOfType(obj)) return obj;
        obj = Resources.Load(path, type);
        if (obj != null) theLoaded[path] = obj;
        return obj;
    }

    public static GameObject ResLoad(string path)
    {
        return Load(path, typeof(GameObject)) as GameObject;
    }

    public static Texture ResLoadTexture(string path)
    {
        return Load(path, typeof(Texture)) as Texture;
    }

    public static AudioClip ResLoadAudioClip(string path)
    {
        return Load(path, typeof(AudioClip)) as AudioClip;
    }

    /// <summary>
    /// Every texture in a Resources folder, in the order of their file names.
    /// </summary>
    public static List<Texture> ResLoadAll_ToTex(string path)
    {
        List<Texture> list = new List<Texture>();
        foreach (Object obj in Resources.LoadAll(path, typeof(Texture))) list.Add((Texture)obj);
        return list;
    }

    public static void Clear()
    {
        theLoaded.Clear();
    }
}
