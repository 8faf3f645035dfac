/*
 * Plays a sprite-name frame animation once and then replays it every delayTime seconds. Awake
 * hides the sprite and, with autoPlay, calls PlayAnim, which repeats PlayAnimRun after delay and
 * then every delayTime. Each PlayAnimRun shows the first frame and starts Run every theTime
 * seconds, unless Run is already scheduled. Run cancels itself after the last frame and wraps
 * index to 0, so the next PlayAnimRun starts over.
 */
using UnityEngine;
using System.Collections.Generic;

public class UiSpritePlayAnimDelay : MonoBehaviour
{
    public bool autoPlay = false;

    public List<string> auto_playeTexNameList = new List<string>();

    public float delay = 0.1f;

    public UISprite theTexture;

    public bool resetSize = false;

    private int index = 0;

    public float theTime = 0.3f;

    public float delayTime = 5f;

    // Use this for initialization
    void Start()
    { 
        
    }

    void Awake()
    {
        theTexture.enabled = false;

        theTexture.spriteName = string.Empty;

        if (autoPlay)
        {
            PlayAnim();
        }
    }

    public void PlayAnim()
    {
        InvokeRepeating("PlayAnimRun", delay, delayTime);
    }

    public void PlayAnimRun()
    {
        if (theTexture == null)
        {
            return;
        }
        theTexture.enabled = true;

        if (auto_playeTexNameList.Count > 0)
        {
            if (!IsInvoking("Run"))
            {
                theTexture.spriteName = auto_playeTexNameList[0];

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

    public void SetTexture(string bundName, string textureName)
    {
        if (theTexture == null)
        {
            return;
        }
        StopAnim();

        // The texture from MyGlobel.LoadTexture is set as mainTexture. Only the current frame run
        // is stopped; the PlayAnimRun repeat stays in place, so the frames resume at the next
        // repeat.
        Texture theTextureX = MyGlobel.LoadTexture(bundName, textureName);

        if (theTextureX != null)
        {
            theTexture.mainTexture = theTextureX;
            if (resetSize)
            {
                theTexture.MakePixelPerfect();
            }
        }
    }

    void Run()
    {
        if (auto_playeTexNameList.Count > 0)
        {
            theTexture.spriteName = auto_playeTexNameList[index];

            if (resetSize)
            {
                theTexture.MakePixelPerfect();
            }

            index++;

            if (index > auto_playeTexNameList.Count - 1)
            {
                index = 0;

                CancelInvoke("Run");
            }
        }
    }
}
