/*
 * Drives panels through Lua and checks what they leave in the scene. Each test first builds panel
 * bundles and Lua modules with Start. It then runs Lua strings on the shared Lua state with Do,
 * advances the frame loop, and inspects the Camera's children and Lua globals. Panels are opened
 * and closed through the panelMgr global that the generated Main script sets. LuaBehaviour methods
 * are reached by fetching the component from Lua. Bundle holds a reference to a loaded
 * AssetBundle, so a test can compare it with null and see whether closing or Clear unloaded it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LuaFramework;
using UnityEngine;
using Xunit;

/// <summary>
/// Panels from Lua: PanelManager on "GameManager" (reached by LuaFramework.LuaHelper.GetPanelManager()), the
/// LuaBehaviour of each panel (reached by obj:GetComponent('LuaBehaviour')) and ResourceManager's bundle cache.
/// </summary>
public class PanelTests
{
    /// <summary>
    /// The game's content for a test: for each name N a bundle n.unity3d with NPanel.prefab and Item.prefab, and
    /// a Lua module NPanel that records what its LuaBehaviour calls; Main takes the PanelManager.
    /// </summary>
    static GameObject Start(params string[] names)
    {
        // The callback runs on the fresh data root before the scene loads, so the generated
        // bundles and Lua files are on disk when Main runs.
        return TestGame.Start(root =>
        {
            // main collects one require per panel, so each panel's Lua table exists as a global
            // before any panel is created; the last line stores the PanelManager that every test
            // calls.
            string main = "";
            foreach (string n in names)
            {
                // Bundle folders use the lowercased name, so X gives x.unity3d; that is why Bundle
                // is later called with "x" and "s".
                string bundle = Path.Combine(root, n.ToLower() + ".unity3d");
                // The prefab text gives the object name and a UISprite component; the panel is
                // later looked up by this name, e.g. XPanel under Camera.
                TestGame.Write(Path.Combine(bundle, n + "Panel.prefab"), n + "Panel | UISprite");
                TestGame.Write(Path.Combine(bundle, "Item.prefab"), "Item");
                // Awake keeps the object it was given and Start counts its calls, so a test can
                // check that the LuaBehaviour called each of them exactly once.
                TestGame.Lua(root, n + "Panel", n + "Panel = {}\n" +
                    "function " + n + "Panel.Awake(obj) " + n + "Panel.awoke = obj end\n" +
                    "function " + n + "Panel.Start() " + n + "Panel.started = (" + n + "Panel.started or 0) + 1 end");
                main += "require '" + n + "Panel'\n";
            }
            TestGame.Lua(root, "Main", main + "panelMgr = LuaFramework.LuaHelper.GetPanelManager()");
        });
    }

    /// <summary>
    /// Results of the chunk are discarded; tests read state back through TestGame.Lua.
    /// </summary>
    static void Do(string lua) { Util.luaState.DoString(lua); }

    /// <summary>
    /// Panels are direct children of the Camera object; the close tests expect this lookup to give
    /// null once the panel is gone.
    /// </summary>
    static Transform Panel(string name) { return GameObject.Find("Camera").transform.FindChild(name); }

    /// <summary>
    /// Takes the bundle from the data path so a test can keep a reference and later check whether
    /// it has been unloaded.
    /// </summary>
    static AssetBundle Bundle(string name) { return Util.LoadBund(Util.DataPath + name + ".unity3d"); }

    static List<string> Log()
    {
        List<string> log = new List<string>();
        // Every message logged from here on is added to the list, including ones raised inside Lua
        // calls.
        Application.logMessageReceived += (text, trace, type) => log.Add(text);
        return log;
    }

    [Fact]
    public void CreatePanelBuildsThePanelUnderTheParentCallsItsLuaTableAndHandsItOnOnce()
    {
        Start("X");
        // The callback records the object it receives and counts how often it runs.
        Do("panelMgr:CreatePanel('X', function(obj) opened = obj; opens = (opens or 0) + 1 end)");
        // Two frames let the panel load and its LuaBehaviour run Awake and Start before the
        // checks.
        FrameLoop.Run(2);

        Transform panel = Panel("XPanel");
        Assert.NotNull(panel.GetComponent<LuaBehaviour>());
        Assert.Same(panel.gameObject, TestGame.Lua("opened"));
        Assert.Same(panel.gameObject, TestGame.Lua("XPanel.awoke"));
        Assert.Equal(1.0, TestGame.Lua("XPanel.started"));

        // A second CreatePanel for a panel that is already open neither rebuilds it nor calls the
        // new callback: opens stays 1 and Camera has one XPanel child.
        Do("panelMgr:CreatePanel('X', function(obj) opens = opens + 1 end)");
        FrameLoop.Run(2);
        Assert.Equal(1.0, TestGame.Lua("opens"));
        Assert.Single(GameObject.Find("Camera").transform.Cast<Transform>(), t => t.name == "XPanel");
    }

    [Fact]
    public void ClosePanelRemovesThePanelAndTheFadeOverlayFadesOutThenGoes()
    {
        Start("X");
        Do("panelMgr:CreatePanel('X', nil)");
        FrameLoop.Run(2);
        Do("panelMgr:ClosePanel('X')");
        // One step is enough for the closed panel to be gone.
        FrameLoop.Step();
        Assert.Null(Panel("XPanel"));

        Do("panelMgr:CreatePanel('X', nil)");
        FrameLoop.Run(2);
        // With these extra arguments a FadeInPanel overlay appears; the checks below trace it as
        // opaque at 0.4 s, about half faded at 1 s and removed by 1.6 s.
        Do("panelMgr:ClosePanel('X', true, 1, 0.5)");
        FrameLoop.Step();
        Assert.Null(Panel("XPanel"));
        UISprite fade = Panel("FadeInPanel").GetComponent<UISprite>();
        FrameLoop.RunSeconds(0.4f);
        Assert.Equal(1f, fade.alpha);
        FrameLoop.RunSeconds(0.6f);
        Assert.InRange(fade.alpha, 0.3f, 0.7f);
        FrameLoop.RunSeconds(0.6f);
        Assert.Null(Panel("FadeInPanel"));
    }

    [Fact]
    public void StaticPanelsCallTheirLuaTableKeepTheirBundleAndCloseByNameUntilClear()
    {
        Start("S", "T");
        // With 0 as the last argument the static panel stays until closed by name; after three
        // frames the callback and Awake have both received it, and its LuaBehaviour reports
        // isStatic.
        Do("panelMgr:CreateStaticPanel('S', function(obj) shown = obj end, 0)");
        FrameLoop.Run(3);
        GameObject panel = Panel("SPanel").gameObject;
        Assert.Same(panel, TestGame.Lua("shown"));
        Assert.Same(panel, TestGame.Lua("SPanel.awoke"));
        Assert.Equal(true, TestGame.Lua("shown:GetComponent('LuaBehaviour').isStatic"));

        // Taken before closing, so the check after the close can show that a static panel's bundle
        // stays loaded.
        AssetBundle bundle = Bundle("s");
        Do("panelMgr:CloseStaticPanel('S')");
        // The close is not immediate: the panel still exists after 0.1 s and is gone by 0.3 s.
        FrameLoop.RunSeconds(0.1f);
        Assert.False(panel == null);
        FrameLoop.RunSeconds(0.2f);
        Assert.True(panel == null);
        Assert.False(bundle == null);

        // A timed one goes by itself and is never listed.
        Do("panelMgr:CreateStaticPanel('T', nil, 0.5)");
        // With 0.5 as the last argument the panel exists after three frames and is gone 0.5 s
        // later without any close call.
        FrameLoop.Run(3);
        Assert.NotNull(Panel("TPanel"));
        FrameLoop.RunSeconds(0.5f);
        Assert.Null(Panel("TPanel"));

        // Clear forgets the open static panels: CloseStaticPanel no longer finds them.
        Do("panelMgr:CreateStaticPanel('S', nil, 0)");
        FrameLoop.Run(3);
        // Clear runs before CloseStaticPanel in the same chunk, so the close finds nothing and
        // SPanel is still there 0.5 s later.
        Do("panelMgr:Clear() panelMgr:CloseStaticPanel('S')");
        FrameLoop.RunSeconds(0.5f);
        Assert.NotNull(Panel("SPanel"));
    }

    [Fact]
    public void AddClickReachesLuaWithTheObjectUntilRemoveClickOrClearClick()
    {
        Start("X");
        List<string> log = Log();
        Do("panelMgr:CreatePanel('X', function(obj) b = obj:GetComponent('LuaBehaviour') end)");
        FrameLoop.Run(2);
        GameObject panel = Panel("XPanel").gameObject;

        // Both handlers are added to the same object: the second one is refused with a logged
        // message that names the panel, so one click adds 1, not 101.
        Do("clicks = 0 b:AddClick(XPanel.awoke, function(go) clicks = clicks + 1; clicked = go end, 0)" +
           " b:AddClick(XPanel.awoke, function(go) clicks = clicks + 100 end, 0)");
        FrameLoop.Run(3);
        Assert.Contains(log, l => l.Contains("XPanel") && l.StartsWith("同一个物体不能添加两次Click"));
        // Notify delivers the message at once, so the Lua globals can be checked without stepping
        // a frame.
        UICamera.Notify(panel, "OnClick", null);
        Assert.Equal(1.0, TestGame.Lua("clicks"));
        Assert.Same(panel, TestGame.Lua("clicked"));

        // RemoveClick drops the handler, a later click changes nothing, and no message about a
        // disposed function is logged.
        Do("b:RemoveClick(XPanel.awoke)");
        UICamera.Notify(panel, "OnClick", null);
        Assert.Equal(1.0, TestGame.Lua("clicks"));
        Assert.DoesNotContain(log, l => l.Contains("disposed"));

        Do("b:AddClick(XPanel.awoke, function(go) clicks = clicks + 1 end, 0)");
        FrameLoop.Run(2);
        UICamera.Notify(panel, "OnClick", null);
        Assert.Equal(2.0, TestGame.Lua("clicks"));
        // ClearClick drops every click handler on the behaviour.
        Do("b:ClearClick()");
        UICamera.Notify(panel, "OnClick", null);
        Assert.Equal(2.0, TestGame.Lua("clicks"));
    }

    [Fact]
    public void PressDragAndDropReachLuaWithTheirArguments()
    {
        Start("X");
        Do("panelMgr:CreatePanel('X', function(obj) b = obj:GetComponent('LuaBehaviour') end)");
        FrameLoop.Run(2);
        // other is the object passed as the dropped item in the OnDrop message.
        GameObject panel = Panel("XPanel").gameObject, other = new GameObject("Card");

        // Each handler stores its arguments in globals: the press state, the two drag components,
        // and the drop target with the dropped object.
        Do("local o = XPanel.awoke" +
           " b:AddOnPress(o, function(go, down) pressed = down end)" +
           " b:AddOnDrag(o, function(go, x, y) dx, dy = x, y end)" +
           " b:AddOnDrop(o, function(go, dropped) onto, what = go, dropped end)");
        FrameLoop.Run(4);
        UICamera.Notify(panel, "OnPress", true);
        UICamera.Notify(panel, "OnDrag", new Vector2(3, -4));
        UICamera.Notify(panel, "OnDrop", other);
        Assert.Equal(true, TestGame.Lua("pressed"));
        // A Lua chunk with two results comes back as an object array; Lua numbers arrive as
        // doubles.
        Assert.Equal(new object[] { 3.0, -4.0 }, Util.luaState.DoString("return dx, dy"));
        Assert.Same(panel, TestGame.Lua("onto"));
        Assert.Same(other, TestGame.Lua("what"));
    }

    [Fact]
    public void UpdateFunctionsRunEveryFrameUntilRemoved()
    {
        Start("X");
        Do("panelMgr:CreatePanel('X', function(obj) b = obj:GetComponent('LuaBehaviour') end)");
        FrameLoop.Run(2);
        // tick runs once per frame while added, so ten frames give exactly 10, and removing it
        // freezes the count.
        Do("ticks = 0 tick = function() ticks = ticks + 1 end b:AddUpdataFun(tick)");
        FrameLoop.Run(10);
        Assert.Equal(10.0, TestGame.Lua("ticks"));
        Do("b:RemoveUpdataFun(tick)");
        FrameLoop.Run(5);
        Assert.Equal(10.0, TestGame.Lua("ticks"));
    }

    [Fact]
    public void LoadAssetReadsThePanelsBundleWhichGoesWithThePanel()
    {
        Start("X");
        // LoadAsset reads Item.prefab from the panel's own bundle, x.unity3d.
        Do("panelMgr:CreatePanel('X', function(obj) item = obj:GetComponent('LuaBehaviour'):LoadAsset('Item') end)");
        FrameLoop.Run(2);
        GameObject item = (GameObject)TestGame.Lua("item");
        Assert.Equal("Item", item.name);
        AssetBundle bundle = Bundle("x");

        // Closing the panel unloads its bundle, and the Item loaded from it is destroyed along
        // with it.
        Do("panelMgr:ClosePanel('X')");
        FrameLoop.Step();
        Assert.True(bundle == null);
        Assert.True(item == null);
    }

    [Fact]
    public void BundlesLoadTheirDependenciesAndClearKeepsOnlyTheKeepList()
    {
        GameObject gameManager = Start("X");
        // Two more bundles, each holding a single text file, to act as dependencies of x.
        TestGame.Write(Path.Combine(TestGame.Root, "y.unity3d", "Y.txt"), "y");
        TestGame.Write(Path.Combine(TestGame.Root, "popup.unity3d", "Popup.txt"), "popup");
        string x = Util.DataPath + "x.unity3d", y = Util.DataPath + "y.unity3d", popup = Util.DataPath + "popup.unity3d";
        // YiLaiDic maps x's full path to the bundles loaded along with it; it is static, so the
        // finally block resets it for later tests.
        Util.YiLaiDic = new Dictionary<string, List<string>> { { x, new List<string> { y, popup } } };
        try
        {
            Do("panelMgr:CreatePanel('X', nil)");
            FrameLoop.Run(2);
            // Already open: loading the panel's bundle opened its dependencies.
            Assert.Null(AssetBundle.LoadFromFile(y));
            // LoadFromFile gives null for a bundle that is already open, so these nulls show that
            // y and popup were opened together with x.
            Assert.Null(AssetBundle.LoadFromFile(popup));

            AssetBundle xb = Util.LoadBund(x), yb = Util.LoadBund(y), popupb = Util.LoadBund(popup);
            ResourceManager resources = gameManager.GetComponent<ResourceManager>();
            // After initialize, Clear unloads x and y but not popup, which stays the same cached
            // instance that LoadBund returns.
            resources.initialize(null);
            resources.Clear();
            Assert.True(xb == null);
            Assert.True(yb == null);
            Assert.False(popupb == null);
            Assert.Same(popupb, Util.LoadBund(popup));
        }
        finally
        {
            // Runs even when an assert fails, so the dependency map cannot leak into the next
            // test.
            Util.YiLaiDic = null;
        }
    }
}
