using System;
using System.IO;
using System.Reflection;
using LuaFramework;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program the way host/ does, on a fresh copy of gamedata/ to which a test may add its own content
/// (the game's Lua scripts and panels are content, not shipped).
/// </summary>
static class TestGame
{
    public static string Root;

    public static GameObject Start(Action<string> addContent = null)
    {
        FrameLoop.Reset();
        // A fresh process: the facade singleton and the Lua state of the previous test go.
        typeof(AppFacade).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        if (Util.luaState != null) Util.luaState.Dispose();
        Util.luaState = null;

        // One data root for the process, as in the game (AppConst fixes its paths from it once), filled afresh.
        Root = Path.Combine(Path.GetTempPath(), "game-tests", Environment.ProcessId.ToString());
        if (Directory.Exists(Root)) Directory.Delete(Root, true);
        Copy(Scene.FindDataRoot(), Root);
        if (addContent != null) addContent(Root);
        GameObject gameManager = Scene.Load(Root, Path.Combine(Root, "persistent"));
        FrameLoop.Run(2);
        return gameManager;
    }

    /// <summary>A Lua file the way the game ships it: in a Lua folder bundle of the data root.</summary>
    public static void Lua(string root, string module, string code)
    {
        int slash = module.LastIndexOf('/');
        string bundle = slash < 0 ? "lua" : "lua_" + module.Substring(0, slash).Replace('/', '_').ToLower();
        Write(Path.Combine(root, "lua", bundle + ".unity3d", module.Substring(slash + 1) + ".lua"), code);
    }

    public static void Write(string path, string text)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
    }

    /// <summary>A picture as the engine stand-in reads it: a PNG header, which gives its size.</summary>
    public static void Png(string path, int width, int height)
    {
        byte[] d = new byte[24];
        new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R' }.CopyTo(d, 0);
        d[19] = (byte)width;
        d[23] = (byte)height;
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, d);
    }

    public static object Lua(string expression)
    {
        return Util.luaState.DoString("return " + expression)[0];
    }

    static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string dir in Directory.GetDirectories(from))
            if (Path.GetFileName(dir) != "persistent") Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
    }
}
