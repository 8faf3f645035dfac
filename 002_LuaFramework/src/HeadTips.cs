/*
 * Shows a floating text tip over a target sprite or texture. Start runs ShowRun, which calls Init.
 * Init colors the label by gainType and optionally pops its scale for TipType.Cirl. It then tweens
 * the tip upward while the label fades in and out, and schedules Hide to disable the label after
 * three seconds. ShowHeadTipsClass carries the same inputs plus a position.
 */
using UnityEngine;
using LuaFramework;

public class HeadTips : MonoBehaviour {

    public string theString;
    public UISprite targetSp;
    public UITexture targetTex;
    public UILabel text;
    /*0是获取 1是丢失*/
    public GainType gainType;
    /*0是普通 1是画圆*/
    public TipType tipType;
    public bool isShow;
    public string showEvent = "showEvent";
    float posDur = 1.5f;
    float alDur = 0.5f;
    float scDur = 0.25f;
    // Use this for initialization
    void Start()
    {
        ShowRun();
    }


    /// <summary>
    /// 参数初始化
    /// </summary>
    void Init()
    {
        isShow = true;
        Invoke("Hide", 3f);
        if (targetSp != null)
        {
            // The depth is set three above the target so the label draws over it; when both
            // targets are set, the texture's depth wins because it is applied last.
            text.depth = targetSp.depth + 3;
            text.enabled = true;
        }
        if (targetTex != null)
        {
            text.depth = targetTex.depth + 3;
            text.enabled = true;
        }

        switch (gainType)
        {
            case GainType.Buff:
                text.color = new Color(0.03529412f, 1, 0f, 1);
                break;
            case GainType.Debuff:
                text.color = new Color(1, 0f, 0f, 1);
                break;
        }

        switch (tipType)
        {
            case TipType.Cirl:
                // The tip scales from 0 to 2 over scDur (0.25 s), then AddS, invoked after the
                // same 0.25 s, tweens it from 1.5 down to 1.
                Util.AddTweenScan(gameObject, 0f, 0f, 0f, 2f, 2f, 2f, scDur, 0f);
                Invoke("AddS", scDur);
                break;
            case TipType.Normal:
                break;
        }
        Util.AddTweenPosition(gameObject, 0f, 0f, 0f, 0f, 60f, 0f, posDur, 0f);
        Util.AddTweenAlpha(text.gameObject, 0f, 1f, alDur, 0f);
        // The fade-in runs from 0 to 0.5 s and the fade-out from 0.7 s to 1.2 s, while the 60-unit
        // rise lasts 1.5 s and Hide fires at 3 s.
        Invoke("Addal", 0.7f);
        text.text = theString;
    }
    void AddS()
    {
        Util.AddTweenScan(gameObject, 1.5f, 1.5f, 1.5f, 1f, 1f, 1f, scDur, 0f);
    }
    void Addal()
    {
        Util.AddTweenAlpha(text.gameObject, 1f, 0f, alDur, 0f);
    }
    public void Show()
    {
        // Show waits 0.1 s and then runs ShowRun, so Init restarts all tweens and the 3-second
        // Hide timer.
        Invoke("ShowRun", 0.1f);
    }
    public void Hide()
    {
        isShow = false;
        text.enabled = false;
    }
    void ShowRun()
    {
        Init();
    }
}
public class ShowHeadTipsClass
{
    public UISprite targetSp;
    public UITexture targetTex;
    public Vector3 position;
    public string text;
    /*0是获取 1是丢失*/
    public GainType gainType;
    /*0是普通 1是画圆*/
    public TipType tipType;
}
