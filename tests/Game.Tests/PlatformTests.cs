/*
 * Checks platform-facing components one at a time. Each test boots the game through
 * TestGame.Start, often with a Lua script whose handlers append to a global string. It then drives
 * the component by frame steps, simulated mouse and touch, SendMessage calls in place of Java, or
 * UICamera notifications. Finally it reads the Lua globals back through TestGame.Lua, or checks
 * the component's effects on the scene. Timed behaviour is checked with FrameLoop.RunSeconds, so
 * the asserts depend on the components' own intervals.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Touch picking, sound fades, the Android and QQ answers, chat faces and the room input, through the game's
/// components as the scene, Java (by message) or NGUI (clicks, input changes) reach them.
/// </summary>
public class PlatformTests
{
    [Fact]
    public void TouchInputManagerReportsTheCardUnderThePointerToThePanelsController()
    {
        // Each handler appends a tag to ev, so the test can check both the order and the number of
        // calls into GameCtrl.
        TestGame.Start(root => TestGame.Lua(root, "Main", @"GameCtrl = {}
ev = ''
function GameCtrl.StartShootRay(go, pos) ev = ev .. 'down;'; downGo = go; downPos = pos end
function GameCtrl.ShootSuccess(go, pos) ev = ev .. 'move;'; moveGo = go end
function GameCtrl.EndShootRay(go, flag) ev = ev .. 'up:' .. tostring(go ~= nil) .. tostring(flag) .. ';' end"));
        // The picking camera is found by the GuiCamera tag; it is orthographic at z -10 so the
        // rays hit both colliders.
        GameObject uiCamera = new GameObject("UICamera");
        uiCamera.tag = "GuiCamera";
        uiCamera.transform.position = new Vector3(0, 0, -10);
        Camera cam = uiCamera.AddComponent<Camera>();
        cam.orthographic = true;
        GameObject card = new GameObject("Card");
        card.tag = TouchInputManager.HCardTag01;
        card.AddComponent<BoxCollider>();
        GameObject other = new GameObject("Other");
        other.tag = TouchInputManager.HCardTag02;
        // The two cards carry different tags and sit 2 units apart, so they project to separate
        // screen points.
        other.transform.position = new Vector3(2, 0, 0);
        other.AddComponent<BoxCollider>();
        new GameObject("GamePanel").AddComponent<TouchInputManager>();
        // One frame lets TouchInputManager start before any input is given.
        FrameLoop.Step();
        Vector3 onCard = cam.WorldToScreenPoint(card.transform.position);
        Vector3 onOther = cam.WorldToScreenPoint(other.transform.position);

        // Mouse: press on the card, hold, drag onto a card of another tag, release there.
        Input.mousePosition = onCard;
        Input.SetMouseButton(0, true);
        FrameLoop.Step();
        // The button is held over two frames: the first reports the press and the second the move.
        FrameLoop.Step();
        Input.mousePosition = onOther;
        FrameLoop.Step();
        Input.SetMouseButton(0, false);
        FrameLoop.Step();
        // Released over the card of the other tag, EndShootRay gets a nil object and a false flag.
        Assert.Equal("down;move;up:falsefalse;", TestGame.Lua("ev"));
        Assert.Same(card, TestGame.Lua("downGo"));
        Assert.Equal(onCard, TestGame.Lua("downPos"));

        // Touch (on a phone): a touch beginning on the other card is not reported; one ending on the card
        // reports a move and then the release with it; two fingers are ignored.
        Application.SetPlatform(RuntimePlatform.Android);
        // Clears the log so only the touch events are compared.
        LuaFramework.Util.luaState.DoString("ev = ''");
        Input.SetTouches(new Touch { phase = TouchPhase.Began, position = onOther });
        FrameLoop.Step();
        Input.SetTouches(new Touch { phase = TouchPhase.Ended, position = onCard }, new Touch { phase = TouchPhase.Began, position = onCard });
        FrameLoop.Step();
        Input.SetTouches(new Touch { phase = TouchPhase.Ended, position = onCard });
        FrameLoop.Step();
        Assert.Equal("move;up:truefalse;", TestGame.Lua("ev"));
    }

    [Fact]
    public void AudioControlFadesInOrOutThenRemovesItself()
    {
        TestGame.Start();
        AudioSource wave = new GameObject("Wave").AddComponent<AudioSource>();
        wave.volume = 0f;
        wave.gameObject.AddComponent<AudioControl>().StartAudio();
        AudioSource music = new GameObject("Music").AddComponent<AudioSource>();
        AudioControl fadeOut = music.gameObject.AddComponent<AudioControl>();
        fadeOut.type = 2;
        fadeOut.StartAudio();

        // Steps of 0.16 every 0.1 s: up from 0.5 s, down from 0.05 s; the seventh step reaches the end.
        FrameLoop.RunSeconds(0.56f);
        // The fade-out starts at the default volume 1; steps at 0.05 s, 0.15 s up to 0.55 s give 1
        // - 6 * 0.16 = 0.04.
        Assert.Equal(0.04f, music.volume, 3);
        Assert.NotNull(music.GetComponent<AudioControl>());
        FrameLoop.RunSeconds(0.48f);
        // The fade-in steps at 0.5 s, 0.6 s up to 1.0 s: 6 * 0.16 = 0.96 at 1.04 s; by then the
        // music's seventh step has brought it to 0 and removed its AudioControl.
        Assert.Equal(0.96f, wave.volume, 3);
        Assert.NotNull(wave.GetComponent<AudioControl>());
        Assert.Equal(0f, music.volume);
        Assert.Null(music.GetComponent<AudioControl>());
        FrameLoop.RunSeconds(0.1f);
        // The seventh step would pass 1, so the volume is clamped to 1 and the component removes
        // itself.
        Assert.Equal(1f, wave.volume);
        Assert.Null(wave.GetComponent<AudioControl>());
    }

    [Fact]
    public void PlaySoundAudioClickJoinsTheListenersClickOrMakesOneAfterTwoSeconds()
    {
        TestGame.Start();
        GameObject button = new GameObject("Button");
        int clicks = 0;
        UIEventListener.Get(button).onClick = go => clicks++;
        button.AddComponent<PlaySoundAudioClick>();
        GameObject bare = new GameObject("Bare");
        bare.AddComponent<PlaySoundAudioClick>();

        FrameLoop.RunSeconds(0.2f);
        // After 0.2 s the component has added its own handler next to the test's, so one click
        // calls both.
        Assert.Equal(2, UIEventListener.Get(button).onClick.GetInvocationList().Length);
        UICamera.Notify(button, "OnClick", null);
        Assert.Equal(1, clicks);
        FrameLoop.RunSeconds(1.8f);
        // Two seconds in total have passed and the bare object still has no listener.
        Assert.Null(bare.GetComponent<UIEventListener>());
        FrameLoop.RunSeconds(0.4f);
        Assert.NotNull(bare.GetComponent<UIEventListener>().onClick);
        // Clicking the listener that the component made for itself must not throw.
        UICamera.Notify(bare, "OnClick", null);
    }

    [Fact]
    public void QQCallsReachTheAndroidStandInAndItsAnswersReachLua()
    {
        TestGame.Start(root => TestGame.Lua(root, "Main", @"Game = {}; LoginCtrl = {}; SelectScenesCtrl = {}
got = ''
function Game.HideLoadingPanel(a) got = got .. 'hide:' .. tostring(a) .. ';' end
function LoginCtrl.QQUserInfoId(s) got = got .. 'id:' .. s .. ';' end
function LoginCtrl.QQUserInfoName(s) got = got .. 'name:' .. s .. ';' end
function LoginCtrl.QQUserInfoSex(s) got = got .. 'sex:' .. s .. ';' end
function LoginCtrl.QQUserInfoHeadUrl(s) got = got .. 'head:' .. s .. ';' end
function SelectScenesCtrl.QQShareSuccess(s) got = got .. 'share:' .. s .. ';' end"));
        GameObject qqObject = new GameObject("QQManager");
        QQManager qq = qqObject.AddComponent<QQManager>();
        List<string> logs = new List<string>();
        // Log messages are captured only around the two calls, as the Android call leaves no other
        // trace here.
        Application.LogCallback log = (condition, trace, type) => logs.Add(condition);
        Application.logMessageReceived += log;
        qq.LoginQQ();
        qq.ShareWebPageQQ("T", "C", "http://u", "img.png", true);
        Application.logMessageReceived -= log;
        Assert.Contains("Android (none here): com.unity3d.player.UnityPlayer.currentActivity.Call LoginQQ", logs);
        Assert.Contains("Android (none here): com.unity3d.player.UnityPlayer.currentActivity.Call ShareWebPageQQ(T, C, http://u, img.png, True)", logs);

        // Java answers by message, always with a string.
        qqObject.SendMessage("GetUserInfoId", "8812");
        qqObject.SendMessage("GetUserInfoName", "Ann");
        qqObject.SendMessage("GetUserInfoSex", "F");
        qqObject.SendMessage("GetUserInfoHeadUrl", "http://h/1.png");
        qqObject.SendMessage("ShareSuccess", "0");
        // NoQQ ends in HideLoadingPanel called with no argument, hence "hide:nil".
        qqObject.SendMessage("NoQQ", "");
        Assert.Equal("id:8812;name:Ann;sex:F;head:http://h/1.png;share:0;hide:nil;", TestGame.Lua("got"));
    }

    [Fact]
    public void AndroidSignalsShowTheirStepAndCloseGameReachesLua()
    {
        TestGame.Start(root => TestGame.Lua(root, "Main", "Game = {}\nfunction Game.AndroidCloseGame() closed = true end"));
        GameObject phone = new GameObject("Android");
        AndroidCallFun signal = phone.AddComponent<AndroidCallFun>();
        signal.obj = new GameObject[5];
        for (int i = 0; i < 5; i++) signal.obj[i] = new GameObject("Step" + i);
        phone.AddComponent<AndroidManager>();
        // Renders which step objects are active, one digit each: "00010" means only obj[3] is
        // shown.
        System.Func<string> shown = () => string.Concat(System.Array.ConvertAll(signal.obj, o => o.activeSelf ? "1" : "0"));

        Application.SetInternetReachability(NetworkReachability.ReachableViaCarrierDataNetwork);
        // On a carrier network, signal changes pick the step and Wi-Fi reports are ignored.
        phone.SendMessage("getSignalChange", "signal3");
        Assert.Equal("00010", shown());
        phone.SendMessage("getWifiStatus", "WifiStateGreat");   // not on Wi-Fi: ignored
        Assert.Equal("00010", shown());
        phone.SendMessage("getSignalChange", "none");
        Assert.Equal("10000", shown());

        // On a local network the roles swap: Wi-Fi reports pick the step and signal changes are
        // ignored.
        Application.SetInternetReachability(NetworkReachability.ReachableViaLocalAreaNetwork);
        phone.SendMessage("getWifiStatus", "WifiStatePoor");
        Assert.Equal("00100", shown());
        phone.SendMessage("getSignalChange", "signal4");       // on Wi-Fi: ignored
        Assert.Equal("00100", shown());
        phone.SendMessage("getWifiStatus", "other");
        Assert.Equal("01000", shown());

        Application.SetInternetReachability(NetworkReachability.NotReachable);
        // With no network, step 0 is shown whatever the report says.
        phone.SendMessage("getWifiStatus", "WifiStateGreat");
        Assert.Equal("10000", shown());

        phone.SendMessage("CloseGame", "");
        Assert.Equal(true, TestGame.Lua("closed"));
    }

    /// <summary>A sticker pack bundle: FaceBag_ppp.unity3d/Face_ppp.prefab, its atlas FaceBag_ppp inside.</summary>
    static void Pack(string root, string id, params string[] sprites)
    {
        // The first sprite becomes the pack's tab image; the grid holds 4 per line and each item
        // is 40 by 40.
        string name = "Face_" + id;
        TestGame.Write(Path.Combine(root, "FaceBag_" + id + ".unity3d", name + ".prefab"), string.Join("\n",
            name + " | FaceControll sprite=@" + name + "/Item grid=@" + name + "/Grid ShowBtn=@" + name + "/ShowBtn",
            name + "/FaceBag_" + id + " | UIAtlas spriteList=[" + string.Join(", ", System.Array.ConvertAll(sprites, s => "{name=\"" + s + "\"}")) + "]",
            name + "/ShowBtn | UISprite atlas=@" + name + "/FaceBag_" + id + " spriteName=\"" + sprites[0] + "\"",
            name + "/Grid | UIGrid maxPerLine=4",
            name + "/Item | UISprite atlas=@" + name + "/FaceBag_" + id + " width=40 height=40"));
    }

    static List<string> Names(UIGrid grid)
    {
        // Lists the grid's children by name in grid order.
        return grid.GetChildList().ConvertAll(t => t.name);
    }

    [Fact]
    public void StickerPacksBuildFromTheirAtlasAndAPickedStickerIsDrawnInTheChatInput()
    {
        TestGame.Start(root =>
        {
            // GetFace returns Face_001, and pack 001 is the one the test treats as owned; its
            // sticker picks end in ChatSendBtnClick.
            TestGame.Lua(root, "Main", @"Game = {}; ShowDeskAttackCtrl = {}
function Game.GetFace() return 'Face_001' end
function Game.ShowPopupPanel(s) popup = s end
function ShowDeskAttackCtrl.ChatSendBtnClick() sent = (sent or 0) + 1 end");
            Pack(root, "001", "#001_001", "#001_002", "#001_003", "#001_004");
            Pack(root, "002", "#002_001", "#002_002");
            // Animation 1 lives in FaceBag_001 and starts at #001_002; of its frame list, only
            // #001_002 and #001_003 reach the player, while "0" and "" are left out.
            TestGame.Write(Path.Combine(root, "json", "AnimFace.unity3d", "AnimFace.json"),
                "{\"1\": {\"AtlasName\": \"FaceBag_001\", \"FirstName\": \"#001_002\", \"AnimListSprite\": [\"#001_002\", \"#001_003\", \"0\", \"\"]}}");
            TestGame.Write(Path.Combine(root, "ui", "chat.unity3d", "ChatPanel.prefab"), @"ChatPanel
ChatPanel/FaceBag_001 | UIAtlas spriteList=[{name=""#001_001""}]
ChatPanel/Faces | FaceConCotoller headGrid=@ChatPanel/Faces/Tabs faceObjPos=@ChatPanel/Faces/Packs TheFaceBtn=@ChatPanel/Faces/Tab auto=true theInput=@ChatPanel/Input FaceList=[FaceBag_001, FaceBag_002] HideList=[@ChatPanel/Faces]
ChatPanel/Faces/Tabs | UIGrid
ChatPanel/Faces/Packs
ChatPanel/Faces/Tab | UISprite
ChatPanel/Input | UIInput label=@ChatPanel/Input/Label
ChatPanel/Input/Label | UILabel width=300 | MyInputUILabel mLabel=@ChatPanel/Input/Label theInput=@ChatPanel/Input AtlasSpriteGrid=@ChatPanel/Input/Atlases
ChatPanel/Input/Atlases | UIGrid
ChatPanel/Input/Atlases/Sample | UISprite atlas=@ChatPanel/FaceBag_001");
        });
        GameObject panel = Object.Instantiate(MyGlobel.LoadPrefabBundle("ui/chat", "ChatPanel")) as GameObject;
        // 0.3 s lets the chat panel load its packs and build the tabs.
        FrameLoop.RunSeconds(0.3f);
        FaceConCotoller faces = panel.GetComponentInChildren<FaceConCotoller>();
        UIInput input = faces.theInput;
        UILabel label = input.label;
        Assert.Equal(new[] { "FaceBag_001", "FaceBag_002" }, Names(faces.headGrid));
        Transform tab1 = faces.headGrid.GetChildList()[0], tab2 = faces.headGrid.GetChildList()[1];
        Assert.Equal("#001_001", tab1.GetComponent<UISprite>().spriteName);
        Assert.Equal("FaceBag_001", tab1.GetComponent<UISprite>().atlas.name);
        FaceControll pack1 = faces.faceObjPos.transform.Find("FaceBag_001").GetComponent<FaceControll>();
        FaceControll pack2 = faces.faceObjPos.transform.Find("FaceBag_002").GetComponent<FaceControll>();
        input.value = "hi";
        Assert.Equal("hi", label.text);

        // A locked pack shows its stickers, but picking one only opens the popup.
        UICamera.Notify(tab2.gameObject, "OnClick", null);
        FrameLoop.Step();
        Assert.Equal(new[] { "#002_001", "#002_002" }, Names(pack2.grid));
        UICamera.Notify(pack2.grid.GetChildList()[0].gameObject, "OnClick", null);
        Assert.Equal("qun", TestGame.Lua("popup"));
        Assert.Equal("hi", input.value);

        // The owned pack: an animation's later frames get no cell of their own; its first frame plays them.
        UICamera.Notify(tab1.gameObject, "OnClick", null);
        FrameLoop.Step();
        Assert.Empty(pack2.grid.GetChildList());
        // #001_003 has no cell of its own because it is a later frame of animation 1.
        Assert.Equal(new[] { "#001_001", "#001_002", "#001_004" }, Names(pack1.grid));
        // Four columns of 41 plus 20 gives 184 wide; one row of 41 plus 100 gives 141 high.
        Assert.Equal(41f * 4 + 20, pack1.Width);
        Assert.Equal(41f + 100, pack1.Height);
        GameObject animated = pack1.grid.GetChildList()[1].gameObject;
        Assert.Equal(new[] { "#001_002", "#001_003" }, animated.GetComponent<UiSpritePlayAnim>().auto_playeTexNameList);
        Assert.Equal(0.25f, animated.GetComponent<UiSpritePlayAnim>().theTime);

        // Picking it writes its code at the caret, closes the faces and sends; the label draws it as a sprite.
        UICamera.Notify(animated, "OnClick", null);
        // The code goes at the caret, which is at the end of "hi", with a space before it.
        Assert.Equal("hi #X001_002", input.value);
        Assert.False(faces.gameObject.activeSelf);
        Assert.Equal(1.0, TestGame.Lua("sent"));
        // The label replaces the code with spaces and draws the face as a sprite child instead.
        Assert.Equal("hi    ", label.text);
        UISprite face = System.Array.Find(label.GetComponentsInChildren<UISprite>(), s => s.spriteName == "#001_002");
        Assert.Equal("FaceBag_001", face.atlas.name);
        Assert.Equal(new Vector3(15 * 3 + 4, 0, 0), face.transform.localPosition);
        Assert.NotNull(face.GetComponent<UiSpritePlayAnim>());

        // A face of a pack not owned, typed in, is taken out of the input; the owned one after it is drawn once.
        input.value = "ok #X002_001 #X001_001";
        // The unowned code is removed, which leaves two spaces; the owned code stays in the input.
        Assert.Equal("ok  #X001_001", input.value);
        Assert.DoesNotContain(label.GetComponentsInChildren<UISprite>(), s => s.spriteName == "#002_001");
        Assert.Single(label.GetComponentsInChildren<UISprite>(), s => s.spriteName == "#001_001");

        // A face that does not fit wraps to the next line, and the face after it follows it there.
        label.width = 150;
        input.value = "abcdefgh #X001_001 #X001_004";
        FrameLoop.Step();
        Assert.DoesNotContain("#X", label.text);
        UISprite[] drawn = label.GetComponentsInChildren<UISprite>();
        Assert.Equal(new Vector3(4, -30, 0), System.Array.Find(drawn, s => s.spriteName == "#001_001").transform.localPosition);
        Assert.Equal(new Vector3(64, -30, 0), System.Array.Find(drawn, s => s.spriteName == "#001_004").transform.localPosition);

        // A face typed right after another face is drawn too.
        input.value = "#X001_001#X001_004";
        FrameLoop.Step();
        Assert.DoesNotContain("#X", label.text);
        drawn = label.GetComponentsInChildren<UISprite>();
        Assert.Equal(new Vector3(4, 0, 0), System.Array.Find(drawn, s => s.spriteName == "#001_001").transform.localPosition);
        // A face following another face starts 45 further along: 4 then 49.
        Assert.Equal(new Vector3(49, 0, 0), System.Array.Find(drawn, s => s.spriteName == "#001_004").transform.localPosition);
        // The faces of earlier changes leave no objects behind under the label.
        Assert.Equal(2, label.transform.childCount);
    }

    [Fact]
    public void RoomInputShowsItsValueTimesTheMultipleOrZeroWhenEmpty()
    {
        // The input's onChange calls Change on the root; multiple=5 scales the value shown in both
        // child labels.
        TestGame.Start(root => TestGame.Write(Path.Combine(root, "ui", "room.unity3d", "Room.prefab"), @"Room | MyInputOnChangForCreateRoom labelMother=@Room/Input labelChild1=@Room/A labelChild2=@Room/B multiple=5
Room/Input | UILabel | UIInput onChange=[{target=@Room:MyInputOnChangForCreateRoom methodName=Change}]
Room/A | UILabel
Room/B | UILabel"));
        GameObject room = Object.Instantiate(MyGlobel.LoadPrefabBundle("ui/room", "Room")) as GameObject;
        UIInput input = room.GetComponentInChildren<UIInput>();
        MyInputOnChangForCreateRoom change = room.GetComponent<MyInputOnChangForCreateRoom>();
        input.value = "4";
        // "4" times 5 gives 20 in both labels.
        Assert.Equal("20", change.labelChild1.text);
        Assert.Equal("20", change.labelChild2.text);
        input.value = "";
        // An empty input shows 0 rather than failing to parse.
        Assert.Equal("0", change.labelChild1.text);
        Assert.Equal("0", change.labelChild2.text);
    }
}
