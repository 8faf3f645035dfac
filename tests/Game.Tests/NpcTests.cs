/*
 * Checks components that turn clicks into Lua calls or PlayerPrefs changes. Start boots the game
 * with ControllersLua, which replaces controller functions with recorders, and writes prefab
 * descriptions under Resources so Resources.Load can instantiate them. Click sends OnClick through
 * UICamera.Notify, and Got reads back what a recorded Lua function received. The tests cover NPC
 * levelling, button forwarding, the guide dialogue and the gift-code dialog.
 */
using System.Collections.Generic;
using System.IO;
using LuaFramework;
using UnityEngine;
using Xunit;

public class NpcTests
{
    // Lua controllers that keep what reached them: got["Module.func"] = first argument.
    const string ControllersLua = @"
got = {}
local function keep(module, names)
  _G[module] = _G[module] or {}
  for _, n in ipairs(names) do _G[module][n] = function(a, b) got[module .. '.' .. n] = a; got[module .. '.' .. n .. '#2'] = b end end
end
keep('MXCtrl', {'ClickNPC', 'ClickNPCSelect', 'ClickPlat'})
keep('HomeCtrl', {'ClickNPC', 'UPNPC'})
keep('Game', {'PlayMingPian', 'ShowPanel', 'ShowYesPanel'})
keep('GiftCtrl', {'ClickEquObj'})
keep('ItemCtrl', {'ClickEquipment'})
steps = ''
function Game.XinShouJiaoCheng(n) steps = steps .. n .. ',' end
";

    /// <summary>
    /// prefabs comes in name and description pairs. Each description is written to
    /// Resources/&lt;name&gt;.prefab before the game starts.
    /// </summary>
    static GameObject Start(params string[] prefabs)
    {
        return TestGame.Start(root =>
        {
            TestGame.Lua(root, "Main", ControllersLua);
            for (int i = 0; i < prefabs.Length; i += 2)
                TestGame.Write(Path.Combine(root, "Resources", prefabs[i] + ".prefab"), prefabs[i + 1]);
        });
    }

    static void Click(GameObject go) { UICamera.Notify(go, "OnClick", null); }

    static object Got(string key) { return TestGame.Lua("got['" + key + "']"); }

    [Fact]
    public void UPNPCLevelSpendsExperienceOnTheNpcsNextLevelOrRefuses()
    {
        GameMgrSc gmg = Start().GetComponent<GameMgrSc>();
        GameObject npc = new GameObject("npc12");
        GameObject up = new GameObject("up");
        up.transform.parent = npc.transform;
        up.AddComponent<UPNPCLevel>();
        // The NPC object is named npc12 and its level is set under npc_lv12, so UPNPCLevel is
        // expected to find the level through its parent's name.
        PlayerPrefs.SetInt("npc_lv12", 3);   // the next level costs 200 + 3 * 3 = 209

        // Holding exactly the 209 cost is refused. After one more point, 210 - 209 leaves 1, so
        // the experience must exceed the cost.
        gmg.AddGameExp(209);
        Click(up);
        Assert.Equal("你的武学经验不够！", Got("Game.ShowYesPanel"));
        Assert.Equal(3, PlayerPrefs.GetInt("npc_lv12"));
        Assert.Equal(209f, gmg.GetGameExp());

        gmg.AddGameExp(1);
        Click(up);
        Assert.Same(up, Got("HomeCtrl.UPNPC"));
        Assert.Equal(4, PlayerPrefs.GetInt("npc_lv12"));
        Assert.Equal(1f, gmg.GetGameExp());
        // The remaining experience is also saved under g_exp.
        Assert.Equal(1f, PlayerPrefs.GetFloat("g_exp"));
    }

    [Fact]
    public void ButtonsHandTheirObjectToTheLuaFunctionTheyNameAndSelectManagerOpensTheScenePanel()
    {
        Start();
        // Each button type maps to the Lua function it is expected to call with its own
        // GameObject.
        var buttons = new Dictionary<string, System.Type>
        {
            { "MXCtrl.ClickNPC", typeof(NPCBtn) }, { "MXCtrl.ClickNPCSelect", typeof(NPCSelect) }, { "MXCtrl.ClickPlat", typeof(PlatBtn) },
            { "HomeCtrl.ClickNPC", typeof(HelpFightBtn) }, { "Game.PlayMingPian", typeof(PlayerBtn) },
            { "GiftCtrl.ClickEquObj", typeof(GiftBtn) }, { "ItemCtrl.ClickEquipment", typeof(EquInfo) },
        };
        foreach (var pair in buttons)
        {
            // Every button object is named equbtn3, so GiftBtn's name check passes in this loop.
            GameObject go = new GameObject("equbtn3");
            go.AddComponent(pair.Value);
            Click(go);
            Assert.Same(go, Got(pair.Key));
        }
        // GiftBtn answers only objects named equbtn...
        GameObject other = new GameObject("slot");
        other.AddComponent<GiftBtn>();
        Click(other);
        // The slot click must leave got holding the earlier equbtn3 object.
        Assert.NotSame(other, Got("GiftCtrl.ClickEquObj"));

        // SelectManager opens its panel as soon as it is created, with no click.
        new GameObject("Select").AddComponent<SelectManager>();
        Assert.Equal("SelectScenesCtrl", Got("Game.ShowPanel"));
    }

    /// <summary>The guide: a root holding the talk object (DuiHua, DealTalk) with its fixed children.</summary>
    const string GuidePrefab = @"Guide
Guide/Talk | DuiHua button=@Guide/Talk/cstr/cur/btn buttonA=@Guide/Talk/select/A buttonB=@Guide/Talk/select/B selectObj=@Guide/Talk/select nameLab=@Guide/Talk/name btnX=[@Guide/Talk/m1, @Guide/Talk/m2, @Guide/Talk/m3, @Guide/Talk/m4, @Guide/Talk/m5, @Guide/Talk/m6, @Guide/Talk/m7] | DealTalk
Guide/Talk/cstr
Guide/Talk/cstr/cur
Guide/Talk/cstr/cur/btn | UIButton
Guide/Talk/cstr/cur/ind1
Guide/Talk/cstr/cur/ind2 | GameObject active=false
Guide/Talk/cstr/cur/ind3 | GameObject active=false
Guide/Talk/cstr/cur/ind4 | GameObject active=false
Guide/Talk/cstr/cur/ind5 | GameObject active=false
Guide/Talk/cstr/cur/ind6 | GameObject active=false
Guide/Talk/cstr/cur/ind7 | GameObject active=false
Guide/Talk/cstr/cur/ind8 | GameObject active=false
Guide/Talk/cstr/col1 | UILabel
Guide/Talk/cstr/col2 | UILabel
Guide/Talk/back
Guide/Talk/name | UILabel
Guide/Talk/select | GameObject active=false
Guide/Talk/select/A | UIButton
Guide/Talk/select/B | UIButton
Guide/Talk/m1 | UIButton
Guide/Talk/m2 | UIButton
Guide/Talk/m3 | UIButton
Guide/Talk/m4 | UIButton
Guide/Talk/m5 | UIButton
Guide/Talk/m6 | UIButton
Guide/Talk/m7 | UIButton";

    [Fact]
    public void TheGuideStepsTakesAChoiceAndMovesOnThroughTheTownThenTheForest()
    {
        Start("Guide", GuidePrefab);
        // A fresh instance starts the guide from whatever step guideID points to.
        GameObject guide = Object.Instantiate((GameObject)Resources.Load("Guide"));
        Transform talk = guide.transform.FindChild("Talk");
        System.Func<string, GameObject> at = p => talk.FindChild(p).gameObject;
        // The displayed sentence is split across col1 and col2, so line joins them before
        // comparing.
        System.Func<string> line = () => at("cstr/col1").GetComponent<UILabel>().text + at("cstr/col2").GetComponent<UILabel>().text;
        // click presses the same child n times in a row.
        System.Action<string, int> click = (p, n) => { for (int i = 0; i < n; i++) Click(at(p)); };

        // Town: line 0, line 1, then the question; A leads on with line 2.
        Assert.Equal("嘿，你这风尘仆仆的样子是在赶路吧。", line());
        Assert.Equal("嘿，你这风尘仆仆的样子是在赶路吧", at("cstr/col1").GetComponent<UILabel>().text);
        Assert.Equal("路人甲", at("name").GetComponent<UILabel>().text);
        click("cstr/cur/btn", 1);
        Assert.Equal("你是第一次来这里吧？看你人生地不熟的，需要我给你介绍一下这里吗？", line());
        click("cstr/cur/btn", 1);
        Assert.True(at("select").activeSelf);
        click("select/A", 1);
        Assert.False(at("select").activeSelf);
        Assert.Equal("这里不是讲话之地，前面有家客栈，你跟我来。", line());

        // Each segment's end points at the next map step, which Lua takes.
        click("cstr/cur/btn", 1);
        // At the end of a segment a map indicator appears and the advance button hides until the
        // map button is pressed.
        Assert.True(at("cstr/cur/ind2").activeSelf && !at("cstr/cur/btn").activeSelf);
        click("m1", 5);
        Assert.Equal("终于到了，你看这里就是武阳镇有名的客栈，跟我进来吧。", line());
        click("cstr/cur/btn", 1);
        Assert.True(at("cstr/cur/ind3").activeSelf);
        click("m2", 1);
        click("cstr/cur/btn", 3);
        Assert.Equal("不过他一天天眼里除了酒就是酒，不好弄啊。", line());
        click("cstr/cur/btn", 1);
        Assert.True(at("cstr/cur/ind5").activeSelf && !at("back").activeSelf);
        Assert.Equal("", line());
        click("m3", 1);
        click("m4", 1);
        Assert.True(at("cstr/cur/ind7").activeSelf);
        click("m5", 1);
        click("cstr/cur/btn", 3);
        Assert.True(at("cstr/cur/ind4").activeSelf && at("back").activeSelf);
        click("m7", 1);   // btnX[6] is wired to ClickMove6
        Assert.True(at("cstr/cur/ind8").activeSelf);
        click("m6", 1);
        click("cstr/cur/btn", 7);
        Assert.Equal("接下来就靠你自己了，咱们就此别过。", line());
        click("cstr/cur/btn", 1);
        // The guide reports ten steps to Lua, in order.
        Assert.Equal("1,2,3,4,5,6,7,8,9,10,", TestGame.Lua("steps"));
        FrameLoop.Step();
        // Destruction lands on the Step. Unity's overloaded == then makes the destroyed guide
        // compare equal to null.
        Assert.True(guide == null);
        // guideID moves to 1 after the town and to 2 after the forest, and it chooses which script
        // the next instance plays.
        Assert.Equal(1, PlayerPrefs.GetInt("guideID"));

        // Forest: the question comes first; B declines with line 10 and the guide is done for good.
        guide = Object.Instantiate((GameObject)Resources.Load("Guide"));
        talk = guide.transform.FindChild("Talk");
        Assert.Equal("路人乙", at("name").GetComponent<UILabel>().text);
        click("cstr/cur/btn", 1);
        click("select/B", 1);
        Assert.Equal("看不出原来是老江湖，是在下冒昧了，后会有期！", line());
        click("cstr/cur/btn", 1);
        FrameLoop.Step();
        Assert.True(guide == null);
        Assert.Equal(2, PlayerPrefs.GetInt("guideID"));

        // After both scripts: the one-line farewell, and a click closes the guide.
        guide = Object.Instantiate((GameObject)Resources.Load("Guide"));
        talk = guide.transform.FindChild("Talk");
        Assert.Equal("告辞了！", line());
        click("cstr/cur/btn", 1);
        FrameLoop.Step();
        Assert.True(guide == null);
    }

    /// <summary>
    /// The root holds GetLiBao, wired to its input label and its two buttons. The label starts with
    /// prompt text that differs from the refusal message.
    /// </summary>
    const string GiftPrefab = @"Gift | GetLiBao labIn=@Gift/In okBtn=@Gift/Ok closeBtn=@Gift/Close
Gift/In | UILabel text=输入礼包码
Gift/Ok | UIButton
Gift/Close | UIButton";

    [Fact]
    public void TheGiftCodeGoesTrimmedToUtilAndAnEmptyFieldIsRefused()
    {
        Start("Gift", GiftPrefab);
        var log = new List<string>();
        // Every log message is collected, because the accepted code is checked through the logged
        // line.
        Application.logMessageReceived += (text, trace, type) => log.Add(text);
        GameObject gift = Object.Instantiate((GameObject)Resources.Load("Gift"));
        UILabel input = gift.GetComponent<GetLiBao>().labIn;

        Click(gift.transform.FindChild("Ok").gameObject);   // still the prompt
        Assert.Equal("请输入礼包码", Got("Game.ShowYesPanel"));
        // The recorded refusal is cleared so the next one is seen anew.
        Util.luaState.DoString("got['Game.ShowYesPanel'] = nil");
        // Whitespace only counts as empty once trimmed.
        input.text = "   ";
        Click(gift.transform.FindChild("Ok").gameObject);
        Assert.Equal("请输入礼包码", Got("Game.ShowYesPanel"));
        FrameLoop.Step();
        // A refused code leaves the dialog open.
        Assert.True(gift != null);

        input.text = "  AB12CD ";
        Click(gift.transform.FindChild("Ok").gameObject);
        // The code arrives trimmed in the fixed log line.
        Assert.Contains("gETlIBAO AB12CD", log);
        FrameLoop.Step();
        Assert.True(gift == null);

        gift = Object.Instantiate((GameObject)Resources.Load("Gift"));
        Click(gift.transform.FindChild("Close").gameObject);
        FrameLoop.Step();
        Assert.True(gift == null);
        // Closing the dialog submits nothing, so only the earlier code was logged.
        Assert.Single(log, l => l.StartsWith("gETlIBAO"));
    }
}
