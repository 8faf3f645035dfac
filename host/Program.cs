using System;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// The start. It does Unity's part only: it builds the objects that the game's scene would hold, points the
/// data root at gamedata/ and runs the frame loop until Application.Quit or the given number of seconds.
/// Usage: Host [seconds] [dataRoot]
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 5f;
        string dataRoot = args.Length > 1 ? Path.GetFullPath(args[1]) : Scene.FindDataRoot();
        Scene.Load(dataRoot, Path.Combine(dataRoot, "persistent"));
        FrameLoop.RealTime = true;
        FrameLoop.RunUntil(() => Application.QuitRequested, seconds);
        Console.WriteLine(Application.QuitRequested ? "Application.Quit" : "Stopped after " + seconds + " s");
        return 0;
    }
}

/// <summary>
/// What the game's scene holds: "Camera", and "GameManager" with Main and the managers the code finds on it.
/// </summary>
public static class Scene
{
    public static GameObject Load(string dataRoot, string persistentDataPath)
    {
        Application.SetDataRoot(dataRoot);
        Application.SetPersistentDataPath(persistentDataPath);

        GameObject camera = new GameObject("Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();

        GameObject gameManager = new GameObject("GameManager");
        gameManager.AddComponent<LuaFramework.ResourceManager>();
        gameManager.AddComponent<LuaFramework.PanelManager>().game_parent = camera.transform;
        gameManager.AddComponent<My_JSonManager>();
        gameManager.AddComponent<MyGameManager>();
        gameManager.AddComponent<LuaFramework.Main>();
        gameManager.AddComponent<RecvProManager>();
        gameManager.AddComponent<ConnectSever>();
        gameManager.AddComponent<GameMgrSc>();
        gameManager.AddComponent<MainMgrSc>();
        return gameManager;
    }

    /// <summary>
    /// The repository's gamedata/ folder, found upwards from the program's folder.
    /// </summary>
    public static string FindDataRoot()
    {
        for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
        {
            string candidate = Path.Combine(dir.FullName, "gamedata");
            if (Directory.Exists(candidate)) return candidate;
        }
        throw new DirectoryNotFoundException("gamedata/ not found above " + AppContext.BaseDirectory);
    }
}
