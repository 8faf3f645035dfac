/*
 * Tests the data and service helpers: JSON tables, MyGlobel asset loading, caching and number
 * parsing, SaveManager XML templates, the sensitive-word filter and loading tips, MyGameManager's
 * event list and pop-up queue, and the Lua hooks in GlobalEvent, LoadingManager and GameInvoke.
 * Most tests write their fixture files through TestGame.Start and then read them back through the
 * real loaders. Each Lua-facing test checks globals that its own Lua script sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaFramework;
using UnityEngine;
using Xunit;

public class DataTests
{
    [Fact]
    public void JsonReadGetsCellsRowsAndTablesAndMissingOnesReadAsEmpty()
    {
        // The table lives at json/Shop.unity3d/Shop.json and is keyed by row id, then by column
        // name. Row 8 is empty so the missing-column defaults can be checked.
        TestGame.Start(root => TestGame.Write(Path.Combine(root, "json", "Shop.unity3d", "Shop.json"),
            "{\"7\": {\"Price\": 12, \"Big\": 9000000000, \"Rate\": \"1.5\", \"Name\": \"Sword\", \"Scale\": [1, 2.5, \"x\"]}, \"8\": {}}"));
        JsonRead json = JsonRead.sInstance;

        Assert.Equal(12, json.GetJsonValue_Int("Shop", "7", "Price"));
        Assert.Equal(9000000000L, json.GetJsonValue_Long("Shop", "7", "Big"));
        // The string "1.5" is still read as a float.
        Assert.Equal(1.5f, json.GetJsonValue_Float("Shop", "7", "Rate"));
        Assert.Equal("Sword", json.GetJsonValue_String("Shop", "7", "Name"));
        // The non-numeric "x" in the list becomes 0.
        Assert.Equal(new List<float> { 1f, 2.5f, 0f }, json.GetJsonValue_FloatList("Shop", "7", "Scale"));
        // The row's columns come back in the order they appear in the file.
        Assert.Equal(new[] { "Price", "Big", "Rate", "Name", "Scale" }, json.GetJsonRValue("Shop", "7").Keys);
        Assert.Equal(new[] { "7", "8" }, Util.GetJsonMyDic("Shop").Keys);
        // A text cell read as an int gives 0 rather than throwing.
        Assert.Equal(0, json.GetJsonValue_Int("Shop", "7", "Name"));   // not a number

        // A missing row is null, yet the value getters still return defaults: 0 for numbers, ""
        // for strings and an empty list.
        Assert.Null(json.GetJsonRValue("Shop", "9"));
        Assert.Equal(0, json.GetJsonValue_Int("Shop", "9", "Price"));
        Assert.Equal("", json.GetJsonValue_String("Shop", "8", "Name"));
        Assert.Empty(json.GetJsonValue_FloatList("Shop", "8", "Scale"));
        // An unknown table gives an empty dictionary, and its values read as 0.
        Assert.Empty(json.GetJsonMyDic("NoSuchTable"));
        Assert.Equal(0f, json.GetJsonValue_Float("NoSuchTable", "1", "x"));
    }

    [Fact]
    public void MyGlobelLoadsFromTheBundleThenThePlainPathThenResourcesAndClearEmptiesItsCaches()
    {
        TestGame.Start(root =>
        {
            // Each icon.png has a different width, so the width shows which source was used: 4 for
            // the bundle, 16 for the plain path, 32 for Resources.
            TestGame.Png(Path.Combine(root, "Textures", "ui.unity3d", "icon.png"), 4, 2);
            TestGame.Png(Path.Combine(root, "Textures", "ui.unity3d", "star.png"), 8, 8);
            TestGame.Png(Path.Combine(root, "plain.unity3d", "icon.png"), 16, 16);
            TestGame.Png(Path.Combine(root, "Resources", "Textures", "res", "icon.png"), 32, 32);
            TestGame.Write(Path.Combine(root, "Audios", "sfx.unity3d", "click.wav"), "RIFF\0\0\0\0WAVE");
            TestGame.Write(Path.Combine(root, "Resources", "Audios", "res", "bell.wav"), "RIFF\0\0\0\0WAVE");
            TestGame.Write(Path.Combine(root, "Models", "ScenesModels", "hall.unity3d", "Table.prefab"), "Table | UISprite spriteName=wood");
            TestGame.Write(Path.Combine(root, "Resources", "Models", "FbxModels", "Hero.prefab"), "Hero");
            TestGame.Write(Path.Combine(root, "ui", "panel.unity3d", "Panel.prefab"), "Panel | UILabel text=hi");
        });

        Texture icon = MyGlobel.LoadTexture("ui", "icon");
        Assert.Equal(4, icon.width);
        // A second load returns the cached instance.
        Assert.Same(icon, MyGlobel.LoadTexture("ui", "icon"));
        // A full path ending in .unity3d is accepted as the bundle name.
        Assert.Equal(16, MyGlobel.LoadTexture(Util.DataPath + "plain.unity3d", "icon").width);
        // "res" has no bundle, so loading falls back to Resources/Textures/res.
        Assert.Equal(32, MyGlobel.LoadTexture("res", "icon").width);
        Assert.Null(MyGlobel.LoadTexture("res", "none"));
        List<Texture> list = MyGlobel.LoadTextureList("ui", new List<string> { "icon", "star" });
        Assert.Same(icon, list[0]);
        Assert.Equal(8, list[1].width);
        // LoadTextureList leaves out names that fail to load, so this list has one entry.
        Assert.Single(MyGlobel.LoadTextureList("res", new List<string> { "icon", "none" }));

        AudioClip click = MyGlobel.LoadAudio("sfx", "click");
        Assert.NotNull(click);
        Assert.Same(click, MyGlobel.LoadAudio("sfx", "click"));
        Assert.NotNull(MyGlobel.LoadAudio("res", "bell"));

        GameObject table = MyGlobel.LoadScenesModel("hall", "Table");
        Assert.Equal("wood", table.GetComponent<UISprite>().spriteName);
        Assert.Same(table, MyGlobel.LoadScenesModel("hall", "Table"));
        // The Hero prefab exists only under Resources/Models/FbxModels. The loader instantiates
        // it, giving an object named "Hero(Clone)".
        GameObject hero = MyGlobel.LoadFbxModel("heroes", "Hero");
        Assert.Same(hero, GameObject.Find("Hero(Clone)"));
        Assert.Equal("hi", MyGlobel.LoadPrefabBundle("ui/panel", "Panel").GetComponent<UILabel>().text);
        Assert.Null(MyGlobel.LoadPrefabBundle("ui/none", "Panel"));

        MyGlobel.Clear();
        Assert.True(table == null);   // its bundle was unloaded with its assets
        // After Clear, loading again creates new instances rather than returning the cached ones.
        Assert.NotSame(icon, MyGlobel.LoadTexture("ui", "icon"));
        Assert.NotSame(click, MyGlobel.LoadAudio("sfx", "click"));
        Assert.Equal("wood", MyGlobel.LoadScenesModel("hall", "Table").GetComponent<UISprite>().spriteName);

        // Leading spaces are accepted, but blank or decimal text parses as 0. The long and float
        // parsers give 0 on bad text as well.
        Assert.Equal(42, MyGlobel.ParseToInt(" 42"));
        Assert.Equal(0, MyGlobel.ParseToInt("  "));
        Assert.Equal(0, MyGlobel.ParseToInt("4.2"));
        Assert.Equal(9000000000L, MyGlobel.ParseToLong("9000000000"));
        Assert.Equal(0L, MyGlobel.ParseToLong(""));
        Assert.Equal(0L, MyGlobel.ParseToLong("nine"));
        Assert.Equal(2.5f, MyGlobel.ParseToFloat("2.5"));
        Assert.Equal(0f, MyGlobel.ParseToFloat(""));
        Assert.Equal(0f, MyGlobel.ParseToFloat("x"));
    }

    [Fact]
    public void SaveManagerTemplatesHoldTheirPathAndNodes()
    {
        // The object template's root nodes are Name followed by x, y and z for Pos, LocalPos, Rot,
        // LocalRot and Sca, 16 keys in all, each starting as "0".
        XmlCreatEl info = SaveManager.sInstance.GameObjectInfoXml("Save/obj.xml");
        Assert.Equal("Save/obj.xml", info.path);
        List<string> names = new List<string> { "Name" };
        foreach (string part in new[] { "Pos", "LocalPos", "Rot", "LocalRot", "Sca" })
            foreach (string axis in new[] { "_x", "_y", "_z" }) names.Add(part + axis);
        Assert.Equal(names, info.rootNode.Keys);
        Assert.All(info.rootNode.Values, v => Assert.Equal("0", v));

        // The box template has three keys, each starting as "x", and keeps the path it was given.
        XmlCreatEl box = SaveManager.sInstance.ArryBoxInfoXml("Save/box.xml");
        Assert.Equal("Save/box.xml", box.path);
        Assert.Equal(new[] { "RowName", "LuName", "IsBar" }, box.rootNode.Keys);
        Assert.All(box.rootNode.Values, v => Assert.Equal("x", v));
    }

    [Fact]
    public void TheWordFilterBlanksTableWordsAndLoadingTipsComeFromLoadTip()
    {
        TestGame.Start();
        GameObject field = new GameObject("Input");
        UIInput input = field.AddComponent<UIInput>();
        field.AddComponent<SensitiveWordListener>();
        // The step lets the listener's Start attach to the input before text is set.
        FrameLoop.Step();
        input.value = "oh shit, shit";
        // Each listed word is replaced by spaces of the same length, so "shit" becomes four spaces
        // and the rest of the text stays put.
        Assert.Equal("oh     ,     ", input.value);
        input.value = "fine words";
        Assert.Equal("fine words", input.value);

        string[] tips = new string[3];
        // The expected tips are rows 10, 11 and 12 of the LoadTip table.
        for (int i = 0; i < 3; i++) tips[i] = JsonRead.sInstance.GetJsonValue_String("LoadTip", (10 + i).ToString(), "Tip");
        GameObject loading = new GameObject("Loading");
        RandomString random = loading.AddComponent<RandomString>();
        random.lab = loading.AddComponent<UILabel>();
        HashSet<string> shown = new HashSet<string>();
        for (int i = 0; i < 30; i++)
        {
            // The test samples only on frames that are multiples of 300, waiting for each one
            // before reading the label.
            FrameLoop.RunUntil(() => Time.frameCount % 300 == 0, 10f);
            shown.Add(random.lab.text);
            FrameLoop.Step();
        }
        // Over 30 samples every tip appears, and no other text does.
        Assert.Equal(new HashSet<string>(tips), shown);
    }

    [Fact]
    public void TheGameManagerQueuesEventsAndShowsPopUpsOneAfterAnother()
    {
        GameObject gameManager = TestGame.Start(root => TestGame.Lua(root, "Main", "Pop = {}\nfunction Pop.Show(t) shown = (shown or '') .. t .. ';' end"));
        MyGameManager manager = gameManager.GetComponent<MyGameManager>();

        // Dispatcher appends to theIocEventList in call order and keeps the optional payload in
        // obj.
        manager.Dispatcher("Login");
        manager.Dispatcher("Gold", 5);
        Assert.Equal(new object[] { "Login", "Gold" }, manager.data.theIocEventList.ConvertAll(e => e.str));
        Assert.Equal(5, manager.data.theIocEventList[1].obj);

        PopUpManager popUp = gameManager.GetComponent<PopUpManager>();
        // Five pop-ups are queued. The repeated "a", the empty text and "0" are never shown, so
        // only "a" and then "b" reach Lua.
        foreach (string text in new[] { "a", "a", "", "0", "b" })
            popUp.PopStringText(new PopupSetData { text = text, luaName = "Pop", luaFunName = "Show" });
        FrameLoop.Step();
        Assert.Equal("a;", TestGame.Lua("shown"));
        FrameLoop.RunSeconds(0.7f);
        // The second pop-up follows the first within 0.7 s.
        Assert.Equal("a;b;", TestGame.Lua("shown"));
        popUp.PopStringText(new PopupSetData { text = "b", luaName = "Pop", luaFunName = "Show" });
        FrameLoop.RunSeconds(1f);
        Assert.Equal("a;b;", TestGame.Lua("shown"));   // the same text within 3 s
        FrameLoop.RunSeconds(2.5f);
        // About 3.5 s after "b" was first shown, the same text is accepted again.
        popUp.PopStringText(new PopupSetData { text = "b", luaName = "Pop", luaFunName = "Show" });
        FrameLoop.Step();
        Assert.Equal("a;b;b;", TestGame.Lua("shown"));
    }

    [Fact]
    public void GlobalEventAndLoadingManagerReachLuasGame()
    {
        TestGame.Start(root => TestGame.Lua(root, "Main",
            "Game = {}\nfunction Game.DispEvent(name, list, count) event = name; eventCount = count end\nfunction Game.ShowPanel(name) panel = name end"));
        GameObject scene = new GameObject("Scene");
        scene.AddComponent<GlobalEvent>();
        // SendMessage calls SeverListFinishFun, which passes the event name "SeverListFinish" and
        // a count of 0 to Game.DispEvent.
        scene.SendMessage("SeverListFinishFun");
        Assert.Equal("SeverListFinish", TestGame.Lua("event"));
        // Lua numbers come back as double, hence 0.0.
        Assert.Equal(0.0, TestGame.Lua("eventCount"));

        // Adding LoadingManager asks Lua's Game.ShowPanel for "LoadingScenes" while AddComponent
        // runs.
        scene.AddComponent<LoadingManager>();
        Assert.Equal("LoadingScenes", TestGame.Lua("panel"));
    }

    [Fact]
    public void GameInvokeRunsItsCallbacksOnceAfterItsDelayThenRemovesItself()
    {
        TestGame.Start(root => TestGame.Lua(root, "Main", "Inv = {}\nfunction Inv.Fn() fn = (fn or 0) + 1 end\nfunction Inv.Named(a, b) named = a .. b end"));
        GameObject holder = new GameObject("Holder");
        GameInvoke invoke = holder.AddComponent<GameInvoke>();
        int ran = 0;
        // Three callbacks are set: a C# action, a Lua function reference, and a Lua function
        // looked up by table and name that receives objs as its arguments.
        invoke.action = () => ran++;
        invoke.luaFun = Util.luaState.GetFunction("Inv.Fn");
        invoke.luaNameStr = "Inv";
        invoke.luaFunStr = "Named";
        invoke.objs = new object[] { "x", "y" };
        invoke.theTime = 0.5f;
        invoke.ToStart();

        // Nothing has fired at 0.4 s, before the 0.5 s delay.
        FrameLoop.RunSeconds(0.4f);
        Assert.Equal(0, ran);
        Assert.Null(TestGame.Lua("fn"));
        // By 1.4 s each callback has fired exactly once, the named one with "x" and "y", and the
        // component has removed itself.
        FrameLoop.RunSeconds(1f);
        Assert.Equal(1, ran);
        Assert.Equal(1.0, TestGame.Lua("fn"));
        Assert.Equal("xy", TestGame.Lua("named"));
        Assert.True(holder.GetComponent<GameInvoke>() == null);
    }
}
