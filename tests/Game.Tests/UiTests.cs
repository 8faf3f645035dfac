/*
 * Builds UI components by hand on new GameObjects, advances the frame loop by counted frames, and
 * checks their positions, colors, sprite names, texture frames and Lua calls at chosen moments.
 * Each test first calls TestGame.Start, which gives a fresh scene, Lua state and frame count. The
 * Lua-facing tests replace Main with LogLua, so the Lua functions that components call write to
 * one log string. The frame and time pairs in the comments put 0.5 s at frame 26 and 1 s at frame
 * 51, that is, 0.02 s a frame.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The UI components the game's prefabs carry, started by the engine's lifecycle and driven by the frame loop.
/// Frame counts are from the frame after the components were added (Start runs on that frame); invokes fire on
/// the first frame at or past their time.
/// </summary>
public class UiTests
{
    /// <summary>
    /// Compares by distance below 1e-3 rather than by equality, because tweened positions come from
    /// float interpolation; the failure message shows both vectors.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True((expected - actual).magnitude < 1e-3f, expected + " != " + actual);
    }

    /// <summary>
    /// The object is active, so the component's Awake runs during AddComponent, before the caller
    /// sets any field.
    /// </summary>
    static T Add<T>(string name) where T : Component
    {
        return new GameObject(name).AddComponent<T>();
    }

    /// <summary>An object whose Awake runs only once the fields are set, as a prefab's would.</summary>
    static T Inactive<T>(string name, out GameObject go) where T : Component
    {
        // Disabled first so AddComponent does not run Awake; the caller sets the fields, then
        // calls SetActive(true).
        go = new GameObject(name);
        go.SetActive(false);
        return go.AddComponent<T>();
    }

    [Fact]
    public void TweenAnimationsReachEachPointInTurnAndRemoveThemselves()
    {
        // Also resets the frame loop, so the frame counts below start from this test.
        TestGame.Start();
        // Position, rotation and scale tweens share one object and one timing, so their legs end
        // together and can be checked at the same frames.
        UITweenPositionAnim pos = Add<UITweenPositionAnim>("Pos");
        pos.mDuration = 0.5f;
        pos.mDelayTime = 0.3f;
        pos.Add(new Vector3(0, 0, 0));
        pos.Add(new Vector3(100, 0, 0));
        pos.Add(new Vector3(100, 50, 0));
        UITweenRotationAnim rot = pos.gameObject.AddComponent<UITweenRotationAnim>();
        rot.mDuration = 0.5f;
        rot.mDelayTime = 0.3f;
        rot.Add(Vector3.zero);
        rot.Add(new Vector3(0, 0, 30));
        rot.Add(new Vector3(0, 0, 60));
        UITweenScaleAnim scale = pos.gameObject.AddComponent<UITweenScaleAnim>();
        scale.mDuration = 0.5f;
        scale.mDelayTime = 0.3f;
        scale.Add(Vector3.one);
        scale.Add(new Vector3(2, 2, 2));
        scale.Add(new Vector3(3, 3, 3));
        UITweenColorAnim color = Add<UISprite>("Color").gameObject.AddComponent<UITweenColorAnim>();
        color.mDuration = 0.5f;
        color.mDelayTime = 0.3f;
        color.Add(new Color(255, 0, 0, 255));
        color.Add(new Color(0, 0, 255, 255));
        color.Add(new Color(0, 255, 0, 255));
        UITweenAlphaAnim alpha = Add<UISprite>("Alpha").gameObject.AddComponent<UITweenAlphaAnim>();
        // The alpha tween gets no playAnim call: it starts by itself, waits 0.1 s, takes 0.4 s to
        // reach 0.5, and then removes its own component.
        alpha.mFrom = 0f;
        alpha.mTo = 0.5f;
        alpha.mDelayTime = 0.1f;
        alpha.mDuration = 0.4f;
        // Moves the sprite to toPos on the same 0.1 s plus 0.4 s timing as the alpha tween.
        UIAnim_PosAnim sprite = Add<UISprite>("Sprite").gameObject.AddComponent<UIAnim_PosAnim>();
        sprite.toPos = new Vector3(0, 80, 0);
        sprite.delay = 0.1f;
        sprite.dur = 0.4f;
        // PanelAnimation slides to (tox, toy) and then bounces back to the origin; partway
        // through, its y lies between 40 and 500.
        PanelAnimation panel = Add<PanelAnimation>("Panel");
        panel.tox = 10;
        panel.toy = 40;
        // Only these four tweens need playAnim; the alpha, sprite and panel animations above start
        // on their own.
        pos.playAnim();
        rot.playAnim();
        scale.playAnim();
        color.playAnim();

        // 27 frames reach 0.52 s, just past the 0.5 s end of the alpha and sprite tweens.
        FrameLoop.Run(27);
        Assert.Null(alpha.GetComponent<UITweenAlphaAnim>());
        Assert.Equal(0.5f, alpha.GetComponent<UISprite>().alpha, 4);
        Near(new Vector3(0, 80, 0), sprite.transform.localPosition);
        float y = panel.transform.localPosition.y;
        Assert.True(y < 500f && y > 40f, "panel half way: " + y);

        // Each leg's tween waits 0.3 s, then takes 0.5 s; the next leg starts at 0.9 s, after this one ends.
        FrameLoop.Run(23);
        // At frame 50 (0.98 s) the first leg ended at 0.8 s, and the second starts at 0.9 s but
        // still waits until 1.2 s, so each tween sits on its second point.
        Transform t = pos.transform;
        Near(new Vector3(100, 0, 0), t.localPosition);
        Assert.Equal(30f, t.localEulerAngles.z, 3);
        Near(new Vector3(2, 2, 2), t.localScale);
        Assert.True(color.GetComponent<UISprite>().color == Color.blue);

        // By frame 100 the second leg has ended at 1.7 s; after the last point each anim removes
        // its own component.
        FrameLoop.Run(50);
        Near(new Vector3(100, 50, 0), t.localPosition);
        Assert.Equal(60f, t.localEulerAngles.z, 3);
        Near(new Vector3(3, 3, 3), t.localScale);
        Assert.Null(t.GetComponent<UITweenPositionAnim>());
        Assert.Null(t.GetComponent<UITweenRotationAnim>());
        Assert.Null(t.GetComponent<UITweenScaleAnim>());
        Assert.True(color.GetComponent<UISprite>().color == new Color(0f, 1f, 0f, 1f));
        Assert.Null(color.GetComponent<UITweenColorAnim>());
        // The slide ends at (10, 40) at 0.7 s; the bounce then runs up to (0, 20) and back down to (0, 0).
        Near(Vector3.zero, panel.transform.localPosition);
    }

    [Fact]
    public void DelayTimeTweensHideThenReplayTheirTweenAfterTheWait()
    {
        TestGame.Start();
        UISprite a = Add<UISprite>("Blink");
        TweenAlpha ta = a.gameObject.AddComponent<TweenAlpha>();
        ta.from = 0f;
        ta.to = 1f;
        ta.duration = 0.2f;
        // The timing here is DeathTime 0.5, StartTime 1 and DelayTime 1; the checks below show a
        // hide 0.5 s after each replay and a new replay every 1 s.
        TweenAlphaDelayTime blink = a.gameObject.AddComponent<TweenAlphaDelayTime>();
        blink.DeathTime = 0.5f;
        blink.StartTime = 1f;
        blink.DelayTime = 1f;
        UITexture p = Add<UITexture>("Hop");
        // Starts at x = 5, but the tween's from value is zero, so after the tween x is 0 and the
        // final check expects (0, 50, 0).
        p.transform.localPosition = new Vector3(5, 0, 0);
        TweenPosition tp = p.gameObject.AddComponent<TweenPosition>();
        tp.from = Vector3.zero;
        tp.to = new Vector3(0, 50, 0);
        tp.duration = 0.2f;
        TweenPositionDelayTime hop = p.gameObject.AddComponent<TweenPositionDelayTime>();
        hop.DeathTime = 0.5f;
        hop.StartTime = 1f;
        hop.DelayTime = 1f;
        // Its first cycle comes before its first hide, at 0.1 s, and replays the tweens' own settings.
        UITexture early = Add<UITexture>("Early");
        TweenAlpha ea = early.gameObject.AddComponent<TweenAlpha>();
        ea.from = 0f;
        ea.to = 1f;
        ea.duration = 0.2f;
        // No from is set here; the early cycle replays whatever the tween holds.
        TweenPosition ep = early.gameObject.AddComponent<TweenPosition>();
        ep.to = new Vector3(0, 50, 0);
        ep.duration = 0.2f;
        TweenAlphaDelayTime earlyBlink = early.gameObject.AddComponent<TweenAlphaDelayTime>();
        earlyBlink.DeathTime = 0.5f;
        earlyBlink.StartTime = 0.1f;
        earlyBlink.DelayTime = 1f;
        TweenPositionDelayTime earlyHop = early.gameObject.AddComponent<TweenPositionDelayTime>();
        earlyHop.DeathTime = 0.5f;
        earlyHop.StartTime = 0.1f;
        earlyHop.DelayTime = 1f;

        // 20 frames (0.38 s) are past the 0.2 s tweens, so each object shows its tween's end
        // value.
        FrameLoop.Run(20);
        Assert.Equal(1f, a.alpha);
        Near(new Vector3(0, 50, 0), p.transform.localPosition);
        Assert.Equal(1f, early.alpha);
        Near(new Vector3(0, 50, 0), early.transform.localPosition);
        // DeathRun at 0.5 s (frame 26): hidden, tween kept as settings and removed.
        FrameLoop.Run(10);
        Assert.False(a.enabled);
        Assert.False(p.enabled);
        Assert.Null(a.GetComponent<TweenAlpha>());
        Assert.Null(p.GetComponent<TweenPosition>());
        // AlphaRun at 1 s (frame 51): shown, a fresh tween plays the saved settings from the start.
        FrameLoop.Run(22);
        Assert.True(a.enabled);
        // At frame 52 the replayed 0.2 s tween has run one 0.02 s frame: alpha is 0.02 / 0.2 = 0.1
        // and y is 0.1 × 50 = 5.
        Assert.Equal(0.1f, a.alpha, 4);
        Assert.Equal(5f, p.transform.localPosition.y, 3);
        FrameLoop.Run(10);
        Assert.Equal(1f, a.alpha);
        Near(new Vector3(0, 50, 0), p.transform.localPosition);
        // At frame 77 (1.52 s) it is hidden again, 0.5 s after the 1 s replay; 30 frames later the
        // 2 s replay has shown both widgets again.
        FrameLoop.Run(15);
        Assert.False(a.enabled);
        FrameLoop.Run(30);
        Assert.True(a.enabled);
        Assert.True(p.enabled);
    }

    [Fact]
    public void FillsAndBarsCountTheirWay()
    {
        TestGame.Start();
        UISprite grow = Add<UISprite>("Grow");
        grow.fillAmount = 0f;
        TweenFillAmount fill = grow.gameObject.AddComponent<TweenFillAmount>();
        // The fill starts at 0.1 s and rises in steps; at frame 50 it is near 0.45, and it is full
        // by frame 150.
        fill.StartTime = 0.1f;
        fill.UpdateRate = 0.02f;
        TimeTextureFillRun ring = Add<TimeTextureFillRun>("Ring");
        ring.targetTexture = ring.gameObject.AddComponent<UITexture>();
        ring.theTime = 0.5f;
        // With theTime 0.5, the ring stays empty through frame 8, reads 0.2 at frame 13 and is
        // full by frame 50.
        ring.ToStart();
        UIBarController up = Add<UIBarController>("Up");
        up.thePB = up.gameObject.AddComponent<UIProgressBar>();
        // Mode 1 fills the progress bar upward and mode 2 empties the scroll bar: after one frame
        // they read 0.2 and 0.8, and at frame 50 they read 1 and 0.
        up.ToStart(0.5f, 1);
        UIBarController down = Add<UIBarController>("Down");
        down.theSB = down.gameObject.AddComponent<UIScrollBar>();
        down.ToStart(0.5f, 2);
        UIProgressBarSet set = Add<UIProgressBarSet>("Set");
        set.theBar = set.gameObject.AddComponent<UIScrollBar>();
        set.tagerLabel = set.gameObject.AddComponent<UILabel>();
        set.LabelList.Add(Add<UILabel>("Other"));
        set.progressBar = Add<UIProgressBar>("Shown");
        set.minValue = 10;
        set.maxValue = 110;
        // ValueChang runs on each change of the scroll bar, so setting its value updates the
        // labels and the progress bar.
        set.theBar.onChange.Add(new EventDelegate(set, "ValueChang"));

        FrameLoop.Run(1);
        Assert.Equal(0.2f, up.thePB.value, 4);
        Assert.Equal(0.8f, down.theSB.value, 4);
        FrameLoop.Run(7);
        Assert.Equal(0f, ring.targetTexture.fillAmount);
        FrameLoop.Run(5);
        Assert.Equal(0.2f, ring.targetTexture.fillAmount, 4);
        FrameLoop.Run(37);
        Assert.InRange(grow.fillAmount, 0.44f, 0.46f);
        Assert.Equal(1f, ring.targetTexture.fillAmount);
        Assert.Equal(1f, up.thePB.value);
        Assert.Equal(0f, down.theSB.value);
        FrameLoop.Run(100);
        Assert.Equal(1f, grow.fillAmount);

        // End puts the down bar back to 1 at once; the controller itself is destroyed by the next
        // frame.
        down.End();
        Assert.Equal(1f, down.theSB.value);
        FrameLoop.Step();
        Assert.True(down == null);

        // 0.456 maps onto 10..110 as 10 + 0.456 × 100 = 55.6, shown as "55": the fraction is
        // dropped, not rounded; the same text goes to every label in LabelList.
        set.theBar.value = 0.456f;
        Assert.Equal("55", set.tagerLabel.text);
        Assert.Equal("55", set.LabelList[0].text);
        Assert.Equal(0.456f, set.progressBar.value);
        // ToStart puts the label back at minValue.
        set.ToStart();
        Assert.Equal("10", set.tagerLabel.text);
    }

    [Fact]
    public void SpriteFramesFadeInStepAndEndByTheirRules()
    {
        TestGame.Start();
        // shown starts inactive and hidden starts active; after the last name the once player
        // turns shown on and hidden off.
        GameObject shown = new GameObject("Shown");
        shown.SetActive(false);
        GameObject hidden = new GameObject("Hidden");
        UiSpritePlayAnim once = Add<UISprite>("Once").gameObject.AddComponent<UiSpritePlayAnim>();
        UiSpritePlayAnim loop = Add<UISprite>("Loop").gameObject.AddComponent<UiSpritePlayAnim>();
        foreach (UiSpritePlayAnim anim in new[] { once, loop })
        {
            anim.auto_playeTexNameList = new List<string> { "a", "b", "c" };
            anim.startShowTime = 0.2f;
            anim.theTime = 0.1f;
        }
        once.loop = false;
        once.destroy = true;
        once.destroyTime = 0.2f;
        once.LastShowGameobject.Add(shown);
        once.LastHideGameobject.Add(hidden);
        UISprite sprite = once.GetComponent<UISprite>();

        // On the first frame the sprite is still transparent, before its fade-in.
        FrameLoop.Step();
        Assert.Equal(0f, sprite.alpha);
        // Fade 0.14..0.2 s; PlayAnim at 0.2 s (frame 11), then a name every 0.1 s from frame 12.
        FrameLoop.Run(12);
        Assert.Equal(1f, sprite.alpha);
        Assert.Equal("a", sprite.spriteName);
        // A new name comes every 5 frames (0.1 s): "b" at frame 18 and "c" at frame 23.
        FrameLoop.Run(5);
        Assert.Equal("b", sprite.spriteName);
        FrameLoop.Run(5);
        Assert.Equal("c", sprite.spriteName);
        Assert.True(shown.activeSelf);
        Assert.False(hidden.activeSelf);
        // With loop false, the once player stays on the last name, while the looping one has
        // wrapped back to "a".
        FrameLoop.Run(5);
        Assert.Equal("c", sprite.spriteName);
        Assert.Equal("a", loop.GetComponent<UISprite>().spriteName);
        // The last name came at 0.42 s: the fade-out waits 0.2 s and the object goes 0.5 s after it.
        FrameLoop.Run(12);
        // The fade-out has begun by frame 40, and by frame 48 the once component is destroyed
        // because destroy is set; the looping one remains.
        Assert.True(sprite.alpha < 1f);
        FrameLoop.Run(8);
        Assert.True(once == null);
        Assert.False(loop == null);
        // Names cleared mid-cycle: the next tick starts the new list from its first name.
        loop.Clear();
        loop.AddSprite("x");
        FrameLoop.Run(5);
        Assert.Equal("x", loop.GetComponent<UISprite>().spriteName);
    }

    [Fact]
    public void SheetPlayersStepTheirColumnsAndAutoRTurns()
    {
        TestGame.Start();
        GameObject looped = new GameObject("Looped");
        GameObject once = new GameObject("Once");
        foreach (GameObject go in new[] { looped, once })
        {
            // Each object gets its own material and texture, so the two players' offsets can be
            // read apart.
            go.AddComponent<Renderer>().sharedMaterial = new Material { mainTexture = new Texture2D(256, 256) };
            AnimPlayerManager.sInstance.PlayAnim(new AnimElement
            {
                target = go, AnimRowIndex = 2, animationTime = 0.45f,
                PlayMod = go == once ? AnimPlayMod.NotLoop : AnimPlayMod.Loop,
            });
        }
        Material mat = once.GetComponent<Renderer>().sharedMaterial;
        // A scale of 0.25 gives four columns, and 0.45 s over four columns is the 0.1125 s a
        // column used below; 0.625 equals 1 − 3 × 0.125 for row index 2.
        Assert.Equal(new Vector2(0.25f, 0.125f), mat.mainTextureScale);
        Assert.Equal(0.625f, mat.mainTextureOffset.y);
        Assert.Equal(0.5f, once.transform.localScale.z);
        AutoR spin = Add<AutoR>("Spin");
        // -10 a frame for 25 frames gives −250 degrees, read back as 360 − 250 = 110.
        spin.Play(-10f, 1);

        // Start restarts the sheet: a column every 0.1125 s from 0.04 s, on frames 2, 8, 14, 19, 25.
        FrameLoop.Run(10);
        // By frame 10 the first column step (frame 2) and the second (frame 8) have run, so the
        // offset is one column over.
        Assert.Equal(0.25f, mat.mainTextureOffset.x);
        Assert.Equal(0.625f, mat.mainTextureOffset.y);
        FrameLoop.Run(15);
        // The fifth step, at frame 25, takes the looping sheet back to column 0, while the NotLoop
        // one stays on its last column at 0.75.
        Assert.Equal(0.75f, mat.mainTextureOffset.x);
        Assert.Equal(0f, looped.GetComponent<Renderer>().sharedMaterial.mainTextureOffset.x);
        Assert.Equal(360f - 250f, spin.transform.localEulerAngles.z, 2);

        // Stop on the spinner and Pause on the looping sheet freeze them: 20 frames change neither
        // offset nor angle.
        spin.Stop();
        AnimPlayerManager.sInstance.Pause(looped);
        FrameLoop.Run(20);
        Assert.Equal(0.75f, mat.mainTextureOffset.x);
        Assert.Equal(0f, looped.GetComponent<Renderer>().sharedMaterial.mainTextureOffset.x);
        Assert.Equal(360f - 250f, spin.transform.localEulerAngles.z, 2);

        // Played again after its end, the row starts over from column 0; so does Play after Stop.
        List<float> Columns()
        {
            // Records the starting offset, then each new value over 30 steps, so the list shows
            // the order of columns.
            List<float> xs = new List<float> { mat.mainTextureOffset.x };
            for (int i = 0; i < 30; i++, FrameLoop.Step())
                if (mat.mainTextureOffset.x != xs[xs.Count - 1]) xs.Add(mat.mainTextureOffset.x);
            return xs;
        }
        // Played again after it ended, the NotLoop sheet starts at column 0 and runs through all
        // four columns.
        AnimPlayerManager.sInstance.PlayAnim(new AnimElement { target = once, AnimRowIndex = 2, animationTime = 0.45f, PlayMod = AnimPlayMod.NotLoop });
        Assert.Equal(new[] { 0f, 0.25f, 0.5f, 0.75f }, Columns());
        AnimPlayerManager.sInstance.Stop(once);
        // The list starts at 0.75 because that is the offset left by Stop; Play then begins again
        // at column 0.
        AnimPlayerManager.sInstance.Play(once);
        Assert.Equal(new[] { 0.75f, 0f, 0.25f, 0.5f, 0.75f }, Columns());
        // sInstance is not reset by TestGame.Start, so its entries are cleared here.
        AnimPlayerManager.sInstance.Clear();
    }

    [Fact]
    public void NumbersAndTextShowTheirWay()
    {
        TestGame.Start();
        UiEffectDynamicNum num = Inactive<UiEffectDynamicNum>("Num", out GameObject numGo);
        num.theNumSprite = Add<UISprite>("Digit");
        num.theAddJianSprite = Add<UISprite>("Sign");
        num.theGrid = Add<UIGrid>("Grid");
        num.theGrid.cellWidth = 20;
        // Old is a child left in the grid before the number is built; only three digits remain
        // afterwards, so it is cleared.
        new GameObject("Old").transform.parent = num.theGrid.transform;
        // 305 with theAddJianType 2 gives the digit sprites js3, js0 and js5 at x 0, 20 and 40
        // (cellWidth 20), and the sign js_jian.
        num.theTargetNum = 305;
        num.theAddJianType = 2;
        numGo.SetActive(true);
        // The template digit sprite is hidden once the number is built.
        Assert.False(num.theNumSprite.gameObject.activeSelf);
        UILabelTextScroll scroll = Add<UILabelTextScroll>("Scroll");
        scroll.targetLabel = scroll.gameObject.AddComponent<UILabel>();
        // The text is padded to limitnum with spaces, then rotated left one character at a time:
        // "bc  a" after one step and "c  ab" after 8 frames.
        scroll.targetLabel.text = "abc";
        scroll.limitnum = 5;
        scroll.awakeRun = true;
        ChangeFont fonts = Add<ChangeFont>("Fonts");
        // GetFont returns the font at that index and null past the end of the list.
        fonts.Fonts = new List<UIFont> { Add<UIFont>("F0"), Add<UIFont>("F1") };

        FrameLoop.Step();
        Assert.Equal("bc  a", scroll.targetLabel.text);
        FrameLoop.Run(7);
        Assert.Equal("c  ab", scroll.targetLabel.text);
        List<Transform> digits = num.theGrid.GetChildList();
        Assert.Equal(new[] { "js3", "js0", "js5" }, digits.ConvertAll(d => d.GetComponent<UISprite>().spriteName).ToArray());
        Assert.Equal(new[] { 0f, 20f, 40f }, digits.ConvertAll(d => d.localPosition.x).ToArray());
        Assert.Equal("js_jian", num.theAddJianSprite.spriteName);
        Assert.Same(fonts.Fonts[1], fonts.GetFont(1));
        Assert.Null(fonts.GetFont(2));
    }

    [Fact]
    public void ButtonsSwapOnPressAndRmbCancelClosesThePanel()
    {
        TestGame.Start();
        ClickButtonChange click = Add<UISprite>("Btn").gameObject.AddComponent<ClickButtonChange>();
        click.normalName = "up";
        click.highlightedName = "lit";
        TextureClickChange press = Add<TextureClickChange>("Press");
        press.PressOnObj = new GameObject("On");
        press.PressDownObj = new GameObject("Down");
        bool? before = null;
        press.gameObject.AddComponent<UIEventListener>().onPress = (go, state) => before = state;
        RMBPanel rmb = Inactive<RMBPanel>("RMB", out GameObject panel);
        rmb.okBtn = Add<UIButton>("Ok");
        rmb.noBtn = Add<UIButton>("No");
        rmb.okBtn.transform.parent = panel.transform;
        rmb.noBtn.transform.parent = panel.transform;
        panel.SetActive(true);

        // The click shows the highlighted sprite; 26 frames later (0.5 s) the normal sprite is
        // back.
        UICamera.Notify(click.gameObject, "OnClick", null);
        Assert.Equal("lit", click.GetComponent<UISprite>().spriteName);
        FrameLoop.Run(26);
        Assert.Equal("up", click.GetComponent<UISprite>().spriteName);

        Assert.False(press.PressDownObj.activeSelf);
        // Pressing shows PressDownObj and hides PressOnObj, and releasing reverses it; the
        // UIEventListener added earlier still gets each press state.
        UICamera.Notify(press.gameObject, "OnPress", true);
        Assert.True(press.PressDownObj.activeSelf);
        Assert.False(press.PressOnObj.activeSelf);
        Assert.True(before);
        UICamera.Notify(press.gameObject, "OnPress", false);
        Assert.True(press.PressOnObj.activeSelf);
        Assert.False(before);

        // The ok button leaves the panel in place, but the no button destroys the RMB panel object
        // by the next frame.
        UICamera.Notify(rmb.okBtn.gameObject, "OnClick", null);
        FrameLoop.Step();
        Assert.False(panel == null);
        UICamera.Notify(rmb.noBtn.gameObject, "OnClick", null);
        FrameLoop.Step();
        Assert.True(panel == null);
    }

    [Fact]
    public void CleanUpHelpersRemoveWhatTheySay()
    {
        TestGame.Start();
        SetObjShortShow shortShow = Add<SetObjShortShow>("Short");
        shortShow.theDelay = 0.3f;
        // Called again at frame 11, the 0.3 s wait restarts: the object is still active at frame
        // 21 and gone by frame 27.
        shortShow.ToStart();
        RemoveAllChildObject emptied = Add<RemoveAllChildObject>("Emptied");
        DeleteTheSpecifiedChild pruned = Add<DeleteTheSpecifiedChild>("Pruned");
        pruned.childname = "b";
        foreach (string n in new[] { "a", "b" })
        {
            new GameObject(n).transform.parent = emptied.transform;
            new GameObject(n).transform.parent = pruned.transform;
        }
        DelayTimeDestroy timed = Add<DelayTimeDestroy>("Timed");
        timed.time = 0.3f;

        Transform emptiedT = emptied.transform, prunedT = pruned.transform;
        // In one step, RemoveAllChildObject removes every child and then itself;
        // DeleteTheSpecifiedChild removes only the child named "b" and then itself.
        FrameLoop.Step();
        Assert.Equal(0, emptiedT.childCount);
        Assert.True(emptied == null);
        Assert.Equal(1, prunedT.childCount);
        Assert.Equal("a", prunedT.GetChild(0).name);
        Assert.True(pruned == null);
        FrameLoop.Run(10);
        shortShow.ToStart();
        FrameLoop.Run(10);
        Assert.True(shortShow.gameObject.activeSelf);
        // The 0.3 s timer has destroyed its object by frame 21.
        Assert.True(timed == null);
        FrameLoop.Run(6);
        Assert.True(shortShow == null);
    }

    /// <summary>
    /// Defines the Lua tables the components call; each function appends a tag to log, so tests
    /// check which calls happened and in what order. The Fire tag also carries the argument count,
    /// from select('#').
    /// </summary>
    const string LogLua = "log = ''\nlocal function add(s) log = log .. s .. ';' end\n"
        + "Game = { UIValueChange = function(c) add('change' .. c) end }\n"
        + "GameTask = { DaoJiShi = function(id) add('daojishi' .. id) end }\n"
        + "PlotCtrl = { AddDUI1 = function() add('dui1') end, ShowSend = function() add('send') end, AddDUI2 = function() add('dui2') end }\n"
        + "Ui = { Fire = function(...) add('fire' .. select('#', ...)) end }";

    [Fact]
    public void CountdownsShowTheTimeThenCallLuaAndGo()
    {
        // Main is replaced by LogLua, so the Lua state holds these tables and log starts empty.
        TestGame.Start(root => TestGame.Lua(root, "Main", LogLua));
        CountDownTime count = Add<CountDownTime>("Count");
        count.label = count.gameObject.AddComponent<UISprite>();
        count.hideGameobj = new GameObject("Warn");
        count.gameobj = count.gameObject;
        // Shows hongshi_time plus the count and counts down once a second: at ShowTime it shows
        // hideGameobj, and at 0 it calls func with no arguments (fire0) and destroys itself.
        count.CurTimeCount = 3;
        count.ShowTime = 1;
        count.func = LuaFramework.Util.luaState.GetFunction("Ui.Fire");
        GameDaoJiShi dao = Add<GameDaoJiShi>("Dao");
        dao.lab = dao.gameObject.AddComponent<UILabel>();
        dao.texture = dao.gameObject.AddComponent<UITexture>();
        dao.texture.fillAmount = 0f;
        // The label shows whole seconds followed by a suffix character: 1 at first, then 0 at 0.5
        // s; at 1 s the component calls GameTask.DaoJiShi with daojishi_id.
        dao.time_delay = 0.5f;
        dao.time_duration = 0.5f;
        dao.run_count = 1;
        dao.daojishi_id = 7;
        GameDaoJiShi longer = Add<GameDaoJiShi>("Longer");
        longer.lab = longer.gameObject.AddComponent<UILabel>();
        longer.texture = longer.gameObject.AddComponent<UITexture>();
        longer.time_delay = 0.5f;
        longer.time_duration = 2f;
        longer.run_count = 2;

        FrameLoop.Step();
        Assert.Equal("1\u79d2", dao.lab.text);
        Assert.Equal("hongshi_time3", count.label.spriteName);
        Assert.False(count.hideGameobj.activeSelf);
        // The ring fills 1/70 a frame; the label counts down at 0.5 s, Lua hears at 1 s.
        FrameLoop.Run(34);
        Assert.Equal("0\u79d2", dao.lab.text);
        Assert.Equal("4\u79d2", longer.lab.text);
        // 35 frames at 1/70 a frame give a fill of 0.5.
        Assert.Equal(0.5f, dao.texture.fillAmount, 3);
        FrameLoop.Run(25);
        // By frame 60 (1.18 s) Lua has heard DaoJiShi(7) and the countdown object is gone, while
        // the three-second count has reached 2.
        Assert.Equal("daojishi7;", TestGame.Lua("log"));
        Assert.True(dao == null);
        Assert.Equal("hongshi_time2", count.label.spriteName);
        FrameLoop.Run(50);
        Assert.Equal("hongshi_time1", count.label.spriteName);
        Assert.True(count.hideGameobj.activeSelf);
        FrameLoop.Run(100);
        Assert.Equal("hongshi_time0", count.label.spriteName);
        // fire0 is count's func, called with no arguments when the count ends.
        Assert.Equal("daojishi7;fire0;", TestGame.Lua("log"));
        Assert.True(count == null);
    }

    [Fact]
    public void ChangesAndMessageHooksCallLuaAndDestroyDelayRunsItsCallbacksThenGoes()
    {
        TestGame.Start(root => TestGame.Lua(root, "Main", LogLua));
        UIValueChange change = Add<UIInput>("Input").gameObject.AddComponent<UIValueChange>();
        change.theInput = change.GetComponent<UIInput>();
        // UIValueChange passes caller to Game.UIValueChange, which logs "change3".
        change.caller = 3;
        OnValueChangeFunction onChange = Add<UIInput>("Input2").gameObject.AddComponent<OnValueChangeFunction>();
        onChange.luaFunction = LuaFramework.Util.luaState.GetFunction("Ui.Fire");
        // Registering onChange makes each input change call luaFunction with no arguments (fire0).
        onChange.GetComponent<UIInput>().onChange.Add(new EventDelegate(onChange, "onChange"));
        MsgPanel msg = Inactive<MsgPanel>("Msg", out GameObject msgGo);
        msg.ugrid = Add<UIGrid>("Rows");
        // The grid starts at y = -10: AddMSG with 6 rows leaves it there, and with 8 rows it moves
        // to y = 190.
        msg.ugrid.transform.localPosition = new Vector3(0, -10, 0);
        msgGo.SetActive(true);
        DestroyDelay later = Add<DestroyDelay>("Later");
        // After 0.4 s the object calls theFun (fire0), runs action once, then calls Ui.Fire by
        // name with five arguments (fire5), and destroys itself.
        later.SetTheTime(0.4f);
        later.theFun = onChange.luaFunction;
        int actions = 0;
        later.action = () => actions++;
        later.LuaName = "Ui";
        later.LuaFunName = "Fire";
        later.ToStart();

        FrameLoop.Step();
        change.theInput.value = "x";
        onChange.GetComponent<UIInput>().value = "y";
        for (int i = 0; i < 6; i++) new GameObject("Row" + i).transform.parent = msg.ugrid.transform;
        msg.AddMSG();
        Assert.Equal(new Vector3(0, -10, 0), msg.ugrid.transform.localPosition);
        for (int i = 6; i < 8; i++) new GameObject("Row" + i).transform.parent = msg.ugrid.transform;
        msg.AddMSG();
        Assert.Equal(new Vector3(0, 190, 0), msg.ugrid.transform.localPosition);
        // Add_extra0 calls PlotCtrl.AddDUI1 at once; the entries from ShowSenBtn and Add_extra1
        // only appear after the next 100 frames.
        msg.Add_extra0();
        msg.ShowSenBtn();
        msg.Add_extra1();
        Assert.Equal("change3;fire0;dui1;", TestGame.Lua("log"));

        FrameLoop.Run(20);
        Assert.Equal("change3;fire0;dui1;fire0;fire5;", TestGame.Lua("log"));
        Assert.Equal(1, actions);
        Assert.True(later == null);
        FrameLoop.Run(100);
        Assert.Equal("change3;fire0;dui1;fire0;fire5;send;dui2;", TestGame.Lua("log"));
    }

    /// <summary>The frame a texture widget shows, by asset name (bundle textures are copies).</summary>
    static string Shown(UITexture t)
    {
        // Loaded textures carry a "(Clone)" suffix, so it is removed before comparing with the
        // asset name.
        return t.mainTexture == null ? null : t.mainTexture.name.Replace("(Clone)", "");
    }

    [Fact]
    public void TextureFramesStepFromBundlesAndResourcesLoopingOrNot()
    {
        TestGame.Start(root =>
        {
            // Three PNG frames in the Anim bundle, and four numbered 0..3 under Resources for the
            // sequence effect.
            for (int i = 0; i < 3; i++) TestGame.Png(Path.Combine(root, "Textures", "Anim.unity3d", "f" + i + ".png"), 10 + i, 1);
            for (int i = 0; i < 4; i++) TestGame.Png(Path.Combine(root, "Resources", "Texture", "UISeqyence", "Fx", i + ".png"), 20 + i, 1);
        });
        List<string> names = new List<string> { "f0", "f1", "f2" };
        // Inactive so autoPlay and the list are set before Awake; as a non-looping player it stays
        // hidden with no texture until its first frame.
        UiTexturePlayAnim once = Inactive<UiTexturePlayAnim>("Once", out GameObject onceGo);
        once.theTexture = onceGo.AddComponent<UITexture>();
        once.auto_bundle_name = "Anim";
        once.auto_playeTexNameList = names;
        once.autoPlay = true;
        once.loop = false;
        once.theTime = 0.1f;
        onceGo.SetActive(true);
        UiTexturePlayAnim looped = Add<UITexture>("Looped").gameObject.AddComponent<UiTexturePlayAnim>();
        looped.theTexture = looped.GetComponent<UITexture>();
        looped.theTime = 0.1f;
        // SetTexture starts looping at once, so f0 is already showing after three frames.
        looped.SetTexture("Anim", names);
        UiTexturePlayAnimDelay again = Inactive<UiTexturePlayAnimDelay>("Again", out GameObject againGo);
        again.theTexture = againGo.AddComponent<UITexture>();
        again.bundName = "Anim";
        again.auto_playeTexNameList = new List<string> { "f0", "f1" };
        again.autoPlay = true;
        again.theTime = 0.1f;
        // delayTime 1 replays the two-frame pass about one second after it starts.
        again.delayTime = 1f;
        againGo.SetActive(true);
        UiSpritePlayAnimDelay sprites = Inactive<UiSpritePlayAnimDelay>("Sprites", out GameObject spritesGo);
        sprites.theTexture = spritesGo.AddComponent<UISprite>();
        sprites.auto_playeTexNameList = new List<string> { "s0", "s1", "s2" };
        sprites.autoPlay = true;
        sprites.theTime = 0.1f;
        sprites.delayTime = 1f;
        spritesGo.SetActive(true);
        UISequenceEffect_Texture fx = Add<UITexture>("Fx").gameObject.AddComponent<UISequenceEffect_Texture>();
        UISequenceEffect_Texture fxOnce = Add<UITexture>("FxOnce").gameObject.AddComponent<UISequenceEffect_Texture>();
        foreach (UISequenceEffect_Texture seq in new[] { fx, fxOnce })
        {
            seq.filePath = "Fx";
            seq.time_x = 0.1f;
            seq.delay_x = 0.1f;
        }
        // With playCount_x 1, this one stops on "3" after one pass, while fx starts again from
        // "0".
        fxOnce.playCount_x = 1;

        FrameLoop.Run(3);
        Assert.False(once.theTexture.enabled);
        Assert.Null(once.theTexture.mainTexture);
        Assert.False(again.theTexture.enabled);
        Assert.False(sprites.theTexture.enabled);
        Assert.Equal("f0", Shown(looped.theTexture));
        // After the 0.1 s delay (frame 5) a frame every 0.1 s: frames 6, 10, 15 ...; the looped one from frame 1.
        FrameLoop.Run(9);
        Assert.True(once.theTexture.enabled);
        Assert.Equal("f1", Shown(once.theTexture));
        Assert.Equal("f2", Shown(looped.theTexture));
        Assert.Equal("f1", Shown(again.theTexture));
        Assert.Equal("s1", sprites.theTexture.spriteName);
        FrameLoop.Run(5);
        Assert.Equal("f0", Shown(looped.theTexture));
        Assert.Equal("s2", sprites.theTexture.spriteName);
        // The sequence waits one tick, then shows 0..3 on frames 6, 11, 16, 21, waits, and starts again.
        FrameLoop.Run(5);
        Assert.Equal("f2", Shown(once.theTexture));
        Assert.Equal("3", Shown(fx.GetComponent<UITexture>()));
        Assert.Equal("3", Shown(fxOnce.GetComponent<UITexture>()));
        FrameLoop.Run(10);
        Assert.Equal("f2", Shown(once.theTexture));
        Assert.Equal("f1", Shown(again.theTexture));
        Assert.Equal("0", Shown(fx.GetComponent<UITexture>()));
        Assert.Equal("3", Shown(fxOnce.GetComponent<UITexture>()));
        // The delayed ones play their pass again at 1.1 s (frame 55).
        FrameLoop.Run(27);
        Assert.Equal("f0", Shown(again.theTexture));
        Assert.Equal("s0", sprites.theTexture.spriteName);
    }

    [Fact]
    public void HeadTipsQueueThenRiseFadeAndHide()
    {
        // The prefab gives a HeadTips object whose text field refers to its Label child.
        TestGame.Start(root => TestGame.Write(Path.Combine(root, "TheHeadTips.unity3d", "HeadTips.prefab"),
            "HeadTips | HeadTips text=@HeadTips/Label\nHeadTips/Label | UILabel\n"));
        UISprite hero = Add<UISprite>("Hero");
        // With the hero at depth 5, the tip's label is checked at depth 8.
        hero.depth = 5;
        UIShowHeadTip shower = hero.gameObject.AddComponent<UIShowHeadTip>();
        // Both tips are queued on the hero and appear as children one at a time, so the child
        // count grows from 1 to 2.
        shower.ShowHeadTips(hero.gameObject, new Vector3(0, 30, 0), "+5", GainType.Buff, TipType.Normal);
        shower.ShowHeadTips(hero.gameObject, new Vector3(0, 30, 0), "-3", GainType.Debuff, TipType.Cirl);

        // One tip every 0.3 s from 0.15 s: frames 8 and 23.
        FrameLoop.Run(20);
        Assert.Equal(1, hero.transform.childCount);
        FrameLoop.Run(10);
        Assert.Equal(2, hero.transform.childCount);
        HeadTips buff = hero.transform.GetChild(0).GetComponent<HeadTips>();
        HeadTips debuff = hero.transform.GetChild(1).GetComponent<HeadTips>();
        Assert.Equal("+5", buff.text.text);
        Assert.Equal(8, buff.text.depth);
        Assert.True(buff.text.enabled);
        // The buff tip is green and the debuff tip red; each keeps its own current alpha.
        Assert.True(buff.text.color == new Color(0.03529412f, 1, 0f, buff.text.alpha));
        Assert.True(debuff.text.color == new Color(1, 0f, 0f, debuff.text.alpha));
        Assert.InRange(buff.transform.localPosition.y, 1f, 59f);
        // Rise 1.5 s and fade in and out; the circle tip pops and settles at scale 1; hidden after 3 s.
        FrameLoop.Run(70);
        Near(new Vector3(0, 60, 0), buff.transform.localPosition);
        Assert.Equal(0f, buff.text.alpha);
        Near(Vector3.one, debuff.transform.localScale);
        Assert.True(buff.isShow);
        FrameLoop.Run(80);
        Assert.False(buff.isShow);
        Assert.False(buff.text.enabled);
        Assert.False(debuff.isShow);
    }
}
