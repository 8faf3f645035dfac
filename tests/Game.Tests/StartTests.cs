/*
 * Exercises the game's startup and its supporting tools through xUnit facts, each of which boots a
 * fresh game with TestGame.Start, in some cases first writing Lua scripts or bundle folders under
 * the root the callback receives. The tests then drive the running game with simulated clicks
 * through UICamera.Notify, key presses stepped by FrameLoop, and direct calls. They check results
 * in UI labels, loaded assets and Application flags. Globals that Lua scripts set are read back
 * with TestGame.Lua, which shows whether calls from C# reached Lua.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using AB_Tools;
using AB_Tools.LoadFile;
using LuaFramework;
using UnityEngine;
using Xunit;

public class StartTests
{
    /// <summary>
    /// Looks up the Camera object anew on each call and returns the descendant at
    /// ConsolePanel/path, so callers pass paths relative to the panel, such as BG/ClearBtn.
    /// </summary>
    static Transform Child(string path)
    {
        return GameObject.Find("Camera").transform.FindChild("ConsolePanel/" + path);
    }

    [Fact]
    public void TheConsoleUnderTheCameraListsLogLinesAndItsButtonsWork()
    {
        // Main prints one line during startup, and the test expects it in the list under a white
        // colour tag, so Lua print output reaches the console.
        TestGame.Start(root => TestGame.Lua(root, "Main", "function Main() print('lua up') end"));
        Transform console = GameObject.Find("Camera").transform.FindChild("ConsolePanel");
        Assert.NotNull(console);
        Assert.True(Child("BG").gameObject.activeSelf);
        UILabel list = Child("BG/ListBg/ListText").GetComponent<UILabel>();
        Assert.Contains("[ffffff]lua up", list.text);

        // Messages logged after startup are expected in the same label, warnings under a yellow
        // tag and errors under a red one.
        Debug.LogWarning("low fuel");
        Debug.LogError("engine out");
        Assert.Contains("[FFFF00]low fuel", list.text);
        Assert.Contains("[ff0000]engine out", list.text);

        // The button order matters: clear empties the list, close hides BG, open shows it again,
        // and the last button deactivates the whole ConsolePanel.
        UICamera.Notify(Child("BG/ClearBtn").gameObject, "OnClick", null);
        Assert.Equal("", list.text);
        UICamera.Notify(Child("BG/CloseBtn").gameObject, "OnClick", null);
        Assert.False(Child("BG").gameObject.activeSelf);
        UICamera.Notify(Child("OpenBtn").gameObject, "OnClick", null);
        Assert.True(Child("BG").gameObject.activeSelf);
        UICamera.Notify(Child("CloseDebugModelBTn").gameObject, "OnClick", null);
        Assert.False(console.gameObject.activeSelf);
    }

    [Fact]
    public void StartUpRunsOnceStartsLuaAndUtilCallMethodReachesLua()
    {
        TestGame.Start(root =>
        {
            // Main counts its runs in the global started and requires Game/Calc, so the test can
            // check that Main ran once and that the required module loaded.
            TestGame.Lua(root, "Main", "require 'Game/Calc'\nfunction Main() started = (started or 0) + 1 end");
            TestGame.Lua(root, "Game/Calc", "Calc = {}\nfunction Calc.Add(a, b) return a + b, 'sum' end");
        });
        Assert.Equal(1.0, TestGame.Lua("started"));

        // Both of Calc.Add's return values are expected back in order; Lua numbers arrive as
        // doubles, so 2 + 3 is compared as 5.0.
        object[] results = Util.CallMethod("Calc", "Add", 2, 3);
        Assert.Equal(new object[] { 5.0, "sum" }, results);

        List<string> warnings = new List<string>();
        // The handler collects log text so the call to a missing function can be checked for a
        // message naming Calc.Missing, while the call itself is expected to return null.
        Application.logMessageReceived += (text, trace, type) => warnings.Add(text);
        Assert.Null(Util.CallMethod("Calc", "Missing", null));
        Assert.Contains(warnings, w => w.Contains("Calc.Missing"));

        // Calling StartUp again must not rerun Main, which started staying at 1.0 confirms.
        AppFacade.Instance.StartUp();
        Assert.Equal(1.0, TestGame.Lua("started"));
    }

    [Fact]
    public void ClearKeepsTheBundlesOfTheStartsKeepListAndUnloadsTheRest()
    {
        GameObject gameManager = TestGame.Start(root =>
        {
            // Each name becomes a folder ending in .unity3d holding one text file, which the
            // resource manager loads as a bundle.
            foreach (string name in new[] { "popup", "fonts", "cardatlas", "other" })
                TestGame.Write(Path.Combine(root, name + ".unity3d", "A.txt"), name);
        });
        ResourceManager resources = gameManager.GetComponent<ResourceManager>();
        // Fonts and cardAtlas are requested against folders named fonts and cardatlas, so the
        // names are expected to match regardless of letter case.
        AssetBundle popup = resources.LoadBundle("popup"), fonts = resources.LoadBundle("Fonts");
        AssetBundle atlas = resources.LoadBundle("cardAtlas"), other = resources.LoadBundle("other");

        // Clear is expected to unload only other; the checks use == null because a destroyed Unity
        // object compares equal to null while the reference is still set.
        MyGlobel.Clear();
        Assert.True(popup != null);
        Assert.True(fonts != null);
        Assert.True(atlas != null);
        Assert.True(other == null);
    }

    /// <summary>The key is down for one frame, whichever frame that is.</summary>
    static void Press(KeyCode key)
    {
        Input.SetKey(key, true);
        FrameLoop.Step();
        Input.SetKey(key, false);
    }

    [Fact]
    public void TheBackAndHomeKeysRunTheirCallbacksAndBackQuits()
    {
        // Keys.Back and Keys.Home store their argument in globals, so the test can read which objs
        // value reached Lua.
        GameObject gameManager = TestGame.Start(root => TestGame.Lua(root, "Main", "Keys = {}\nfunction Keys.Back(a) back = a end\nfunction Keys.Home(a) home = a end"));
        InputControl input = gameManager.GetComponent<InputControl>();
        int back = 0, home = 0;
        input.EscList.Add(() => back++);
        input.EscList_Lua.Add(new InputControlLuaClass { luaName = "Keys", luaFunName = "Back", objs = new object[] { "esc" } });
        input.HomeList.Add(() => home++);
        input.HomeList_Lua.Add(new InputControlLuaClass { luaName = "Keys", luaFunName = "Home", objs = new object[] { "home" } });

        // Home is pressed first and must not request quit; Escape is pressed after it and is
        // expected to.
        Press(KeyCode.Home);
        Assert.Equal(1, home);
        Assert.Equal("home", TestGame.Lua("home"));
        Assert.False(Application.QuitRequested);

        Press(KeyCode.Escape);
        Assert.Equal(1, back);
        Assert.Equal("esc", TestGame.Lua("back"));
        Assert.True(Application.QuitRequested);
    }

    [Fact]
    public void BundlesFromTheDownloadFolderAreSharedByUseCount()
    {
        TestGame.Start();
        TestGame.Write(Path.Combine(Application.persistentDataPath, "Download", "card.unity3d", "Card.prefab"), "Card | UISprite spriteName=back");

        GameObject first = (GameObject)AB_Tools_Load.SyncLoad("card.unity3d");
        Assert.Equal("back", first.GetComponent<UISprite>().spriteName);
        // A second load returns the same object, so both loads share one loaded bundle.
        Assert.Same(first, AB_Tools_Load.SyncLoad("card.unity3d"));

        // Two loads give a use count of two. Destroying the first instance named after the bundle
        // leaves one use, and the asset survives. The differently named instance is not counted.
        // The second named destroy brings the count to zero and unloads the bundle, after which
        // SyncLoad loads it afresh.
        GameObject card = Object.Instantiate(first);
        card.name = "card.unity3d";
        AB_Tools_Load.Destory(card);
        Assert.True(first != null);
        AB_Tools_Load.DestroyImmediate(Object.Instantiate(first));   // another name: not this bundle's use
        Assert.True(first != null);

        GameObject again = Object.Instantiate(first);
        again.name = "card.unity3d";
        AB_Tools_Load.DestroyImmediate(again);
        Assert.True(first == null);
        Assert.NotNull(AB_Tools_Load.SyncLoad("card.unity3d"));
    }

    [Fact]
    public void ToolsSaveFilesBuildPlatformUrlsAndCompareHashes()
    {
        TestGame.Start();
        string persistent = Application.persistentDataPath;
        // The save is expected to create the cfg folder, and the non-ASCII text checks that the
        // bytes are written unchanged.
        Tools.SaveFileToPersistentDataPath(System.Text.Encoding.UTF8.GetBytes("版本 2"), "cfg/ver.txt");
        Assert.Equal("版本 2", File.ReadAllText(Path.Combine(persistent, "cfg/ver.txt")));

        Application.SetPlatform(RuntimePlatform.Android);
        Assert.Equal("file://" + persistent + "/a.txt", Tools.GetPersistentDataPath("a.txt"));
        Assert.Equal("jar:file://" + Application.streamingAssetsPath + "/a.txt", Tools.GetStreamingAssetPath("a.txt"));
        Application.SetPlatform(RuntimePlatform.WindowsEditor);
        Assert.Equal("file:///" + persistent + "/a.txt", Tools.GetPersistentDataPath("a.txt"));
        Application.SetPlatform(RuntimePlatform.IPhonePlayer);
        Assert.Equal("file:" + persistent + "/a.txt", Tools.GetPersistentDataPath("a.txt"));
        Assert.Equal(Application.streamingAssetsPath + "/a.txt", Tools.GetStreamingAssetPath("a.txt"));
        Application.SetPlatform(RuntimePlatform.LinuxPlayer);
        Assert.Equal("", Tools.GetPersistentDataPath("a.txt"));

        string same = Path.Combine(persistent, "cfg/copy.txt"), other = Path.Combine(persistent, "cfg/other.txt");
        File.Copy(Path.Combine(persistent, "cfg/ver.txt"), same);
        File.WriteAllText(other, "版本 3");
        string md5;
        // Identical files give true and output a 32-digit lowercase hex MD5, while different
        // content and missing files both give false.
        Assert.True(Tools.ComparisionFileMD5(same, Path.Combine(persistent, "cfg/ver.txt"), out md5));
        Assert.Matches("^[0-9a-f]{32}$", md5);
        Assert.False(Tools.ComparisionFileMD5(same, other));
        Assert.False(Tools.ComparisionFileMD5(Path.Combine(persistent, "none"), Path.Combine(persistent, "none2")));
    }

    [Fact]
    public void FpsHudShowsTheFrameRateAndPauseAndExitStopsTimeAndQuitsOnClick()
    {
        TestGame.Start();
        FPSHUD hud = new GameObject("HUD").AddComponent<FPSHUD>();
        FrameLoop.RunSeconds(0.6f);
        // After 0.6 simulated seconds, the HUD's private format field is expected to hold the rate
        // with two decimals.
        Assert.Equal("50.00 FPS", typeof(FPSHUD).GetField("format", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(hud));

        GameObject pause = new GameObject("Pause");
        pause.AddComponent<PauseAndExit>();
        // One frame after PauseAndExit is added, the time scale is expected to be zero, and a
        // click on its object requests quit.
        FrameLoop.Step();
        Assert.Equal(0f, Time.timeScale);
        UICamera.Notify(pause, "OnClick", null);
        Assert.True(Application.QuitRequested);
    }
}
