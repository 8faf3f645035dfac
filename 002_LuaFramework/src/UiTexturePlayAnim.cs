/*
 * Cycles a UITexture through a list of loaded Texture objects as a frame animation. Textures come
 * from MyGlobel.LoadTexture or LoadTextureList through the Add overloads or SetTexture, and null
 * results are dropped. PlayAnim calls PlayAnimRun after delay, which enables the texture, shows
 * the first frame and repeats Run every theTime seconds. Run wraps index and, when loop is false,
 * stops after the last frame. With autoPlay, Awake loads auto_playeTexNameList from
 * auto_bundle_name and plays it.
 */
using UnityEngine;
using System.Collections.Generic;

public class UiTexturePlayAnim : MonoBehaviour
{
    public bool autoPlay = false;

    public string auto_bundle_name = "Textures";

    public List<string> auto_playeTexNameList = new List<string>();

    public float delay = 0.1f;

    public UITexture theTexture;

    public bool resetSize = false;

    private int index = 0;

    private List<Texture> theTextureList = new List<Texture>();

    public float theTime = 0.3f;

    /// <summary>
    /// 是否循环
    /// </summary>
    public bool loop = true;

    // Use this for initialization
    void Start()
    {
      
    }

    void Awake()
    {
        if (theTexture != null)
        {
            theTexture.enabled = false;
            theTexture.mainTexture = null;
        }     

        if (autoPlay)
        {
            // Add runs before PlayAnim so the list is already filled when PlayAnimRun fires delay
            // seconds later.
            Add(auto_bundle_name, auto_playeTexNameList);

            PlayAnim();
        }
    }

    /// <summary>
    /// 添加
    /// </summary>
    /// <param name="bundName"></param>
    /// <param name="textureName"></param>
    public void Add(string bundName, string textureName)
    {
        // This overload appends to the current list without stopping playback or resetting index,
        // so the new frame joins the running cycle at its end.
        if (theTexture == null)
        {
            return;
        }
        Texture theTextureX = MyGlobel.LoadTexture(bundName, textureName);

        if (theTextureX != null)
        {
            theTextureList.Add(theTextureX);
        }
    }

    public void Add(string bundName, List<string> textureNameList)
    {
        if (theTexture == null)
        {
            return;
        }
        // Run is stopped and index reset before the list is replaced, so the next run starts at
        // frame 0 of the new list.
        StopAnim();

        index = 0;

        theTextureList.Clear();

        List<Texture> theTheTextureList = MyGlobel.LoadTextureList(bundName, textureNameList);

        if (theTheTextureList != null)
        {
            if (theTheTextureList.Count > 0)
            {
                for (int i = 0; i < theTheTextureList.Count; i++)
                {
                    if (theTheTextureList[i] != null)
                    {
                        theTextureList.Add(theTheTextureList[i]);
                    }
                }
            }
        }
    }

    public void SetTexture(string bundName, List<string> textureNameList)
    {
        if (theTexture == null)
        {
            return;
        }
        List<Texture> theTheTextureList = MyGlobel.LoadTextureList(bundName, textureNameList);

        // The new list is built before the old one is replaced. index is kept while still in
        // range, so PlayAnimRun resumes at once at the same frame position.
        List<Texture> theList = new List<Texture>();

        if (theTheTextureList != null)
        {
            if (theTheTextureList.Count > 0)
            {
                for (int i = 0; i < theTheTextureList.Count; i++)
                {
                    if (theTheTextureList[i] != null)
                    {
                        theList.Add(theTheTextureList[i]);
                    }
                }
            }
        }

        StopAnim();

        theTextureList = theList;

        if (index >= theList.Count)
        {
            index = 0;
        }

        PlayAnimRun();
    }

    /// <summary>
    /// pinLv is the number of seconds per frame. A running repeat keeps its old period until Run is
    /// started again.
    /// </summary>
    public void Set(float pinLv, bool theLoop, bool isResetSize)
    {
        this.theTime = pinLv;
        this.loop = theLoop;
        resetSize = isResetSize;
    }

    public void PlayAnim()
    {
        Invoke("PlayAnimRun", delay);
    }

    public void PlayAnimRun()
    {
        if (theTexture == null)
        {
            return;
        }
        theTexture.enabled = true;

        if (theTextureList.Count > 0)
        {
            if (!IsInvoking("Run"))
            {
                theTexture.mainTexture = theTextureList[0];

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
        if (theTextureList.Count > 0)
        {
            // For example, with three textures and loop false, index 0, 1 and 2 are shown. Then
            // index wraps to 0 and Run is cancelled, which leaves the last texture visible.
            theTexture.mainTexture = theTextureList[index];

            if (resetSize)
            {
                theTexture.MakePixelPerfect();
            }

            index++;

            if (index > theTextureList.Count - 1)
            {
                index = 0;
                if (!loop)
               
                    CancelInvoke("Run");
            }
        }
    }
}
