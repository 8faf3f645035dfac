/*
 * Plays a texture frame animation once and replays it every delayTime seconds, loading the frames
 * by name from bundName. PlayAnim repeats PlayAnimRun after delay and then every delayTime. Each
 * PlayAnimRun reloads all names into textureList, enables the texture and starts Run every theTime
 * seconds, unless Run is already running. Run cancels itself after the last frame. Both SetTexture
 * overloads stop both repeats; the list overload swaps in new names and starts PlayAnim again.
 */
using UnityEngine;
using System.Collections.Generic;

public class UiTexturePlayAnimDelay : MonoBehaviour
{
    public bool autoPlay = false;

    public List<string> auto_playeTexNameList = new List<string>();

    public float delay = 0.1f;

    public UITexture theTexture;

    public bool resetSize = false;

    private int index = 0;

    private List<Texture> textureList = new List<Texture>();

    public string bundName = "Texture";

    public float theTime = 0.3f;

    public float delayTime = 5f;

    // Use this for initialization
    void Start()
    { 
    }

    void Awake()
    {
        theTexture.enabled = false;
        theTexture.mainTexture = null;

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

        textureList.Clear();

        foreach (string s in auto_playeTexNameList)
        {
            // The names are loaded again on each repeat, and a null result stays in the list as a
            // frame.
            textureList.Add(MyGlobel.LoadTexture(bundName,s));
        }

        theTexture.enabled = true;

        if (auto_playeTexNameList.Count > 0)
        {
            if (!IsInvoking("Run"))
            {
                theTexture.mainTexture = MyGlobel.LoadTexture(bundName, auto_playeTexNameList[0]);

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
        // PlayAnimRun is cancelled as well so that the next repeat does not replace the single
        // texture set here.
        CancelInvoke("PlayAnimRun");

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

    public void SetTexture(string bundName,List<string> textureNameList)
    {
        if (theTexture == null)
        {
            return;
        }
        StopAnim();
        CancelInvoke("PlayAnimRun");

        // The caller's list is stored by reference, so later changes to it change the frames
        // loaded on each repeat.
        auto_playeTexNameList =textureNameList;

        if (index >= textureNameList.Count)
        {
            index = 0;
        }

        // Starts a new repeating schedule, replacing the previous one.
        PlayAnim();
    }

    void Run()
    {
        if (textureList.Count > 0)
        {
            theTexture.mainTexture = textureList[index];

            if (resetSize)
            {
                theTexture.MakePixelPerfect();
            }

            index++;

            if (index > textureList.Count - 1)
            {
                index = 0;

                CancelInvoke("Run");
            }
        }
    }
}
