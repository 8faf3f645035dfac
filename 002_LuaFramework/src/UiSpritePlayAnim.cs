/*
 * Flips a UISprite through a list of sprite names as a frame animation. Start hides the sprite and
 * fades it in with a TweenAlpha over the last 30% of startShowTime. With autoPlay set, it then
 * calls PlayAnim at startShowTime. PlayAnim shows the first frame and repeats Run every theTime
 * seconds, and Run advances index and wraps it. A run that does not loop stops after the last
 * frame and toggles the LastShow and LastHide objects. With destroy set, it also fades the sprite
 * out and destroys the game object.
 */
using UnityEngine;
using System.Collections.Generic;

public class UiSpritePlayAnim : MonoBehaviour
{
    public bool destroy = false;

    /// <summary>
    /// 自动的时间
    /// </summary>
    public float startShowTime = 1f;

    public bool autoPlay = true;

    public List<string> auto_playeTexNameList = new List<string>();

    public UISprite theUISprite;

    private int index = 0;

    public float theTime = 0.3f;

    /// <summary>
    /// 是否循环
    /// </summary>
    public bool loop = true;

    /// <summary>
    /// 从什么时候开始消失
    /// </summary>
    public float destroyTime = 1f;

    /// <summary>
    /// 贴图初始alpha
    /// </summary>
    public float curAlpha = 1f;

    /// <summary>
    /// 动画播完最后显示的物体
    /// </summary>
    public List<GameObject> LastShowGameobject = new List<GameObject>();

    /// <summary>
    /// 动画播完最后消失的物体
    /// </summary>
    public List<GameObject> LastHideGameobject = new List<GameObject>();

    // Use this for initialization
    void Start()
    {
        if (theUISprite == null)
            theUISprite = this.gameObject.GetComponent<UISprite>();

        if (theUISprite == null)
            return;

        theUISprite.alpha = 0f;

        TweenAlpha a = theUISprite.gameObject.AddComponent<TweenAlpha>();
        a.from = 0f;
        a.to = 1f;
        // With startShowTime 1, the fade waits 0.7 s and lasts 0.3 s, so it ends just as autoplay
        // begins.
        a.delay = startShowTime * 7f / 10f;
        a.duration = startShowTime * 3f / 10f;

        if (autoPlay)
        {
            Invoke("PlayAnim", startShowTime);
        }
    }

    void Awake()
    { 
       
    }
    /// <summary>
    /// pinLv is the number of seconds per frame. It takes effect on the next PlayAnim, because a
    /// running InvokeRepeating keeps its old period.
    /// </summary>
    public void Set(float pinLv,bool theLoop)
    {
        this.theTime = pinLv;
        this.loop = theLoop;
    }

    public void PlayAnim()
    {
        if (theUISprite == null)
        {
            return;
        }

        if (auto_playeTexNameList.Count > 0)
        {
            // The IsInvoking check stops a second PlayAnim from starting a second repeating Run
            // while one is already active.
            if (!IsInvoking("Run"))
            {
                theUISprite.spriteName = auto_playeTexNameList[0];

                InvokeRepeating("Run", 0, theTime);
            }
        }
    }

    public void StopAnim()
    {
        if (IsInvoking("Run"))
        {
            CancelInvoke("Run");
        }
    }

    /// <summary>
    /// 添加播放的texture
    /// </summary>
    /// <param name="name"></param>
    public void AddSprite(string name)
    {
        auto_playeTexNameList.Add(name);
    }

    /// <summary>
    /// 清空播放的贴图
    /// </summary>
    public void Clear()
    {
        auto_playeTexNameList.Clear();
        index = 0;
    }

    /// <summary>
    /// 毫无距离，就靠这个就靠这个来回改贴图
    /// </summary>
    void Run()
    {
        if (auto_playeTexNameList.Count > 0)
        {
            // Clear resets index to 0, so index stays within the list here.
            theUISprite.spriteName = auto_playeTexNameList[index];

            index++;

            // With three frames, index goes 1, 2 and then 3, which wraps to 0 once the third frame
            // has been shown.
            if (index > auto_playeTexNameList.Count - 1)
            {
                index = 0;

                if (!loop)
                {
                    // t is the length of the fade-out: 0.3 s by default, or 0.7 s when either
                    // object list is non-empty.
                    float t = 0.3f;
                    if (LastShowGameobject.Count > 0)
                    {
                        for (int i = 0; i < LastShowGameobject.Count; i++)
                        {
                            if (LastShowGameobject[i] != null)
                            {
                                LastShowGameobject[i].SetActive(true);
                            }
                        }
                        t = 0.7f;
                    }
                    if (LastHideGameobject.Count > 0)
                    {
                        for (int i = 0; i < LastHideGameobject.Count; i++)
                        {
                            if (LastHideGameobject[i] != null)
                            {
                                LastHideGameobject[i].SetActive(false);
                            }
                        }
                        t = 0.7f;
                    }
                    if (destroy)
                    {
                        // The object is destroyed destroyTime + 0.3 s from now, which is when a
                        // 0.3 s fade that starts at destroyTime ends.
                        Destroy(this.gameObject, destroyTime + 0.3f);

                        TweenAlpha a = theUISprite.gameObject.AddComponent<TweenAlpha>();
                        a.from = curAlpha;
                        a.to = 0f;
                        a.delay = destroyTime;
                        a.duration = t;
                    }
                    
                    CancelInvoke("Run");
                }
            }
        }
    }
}
