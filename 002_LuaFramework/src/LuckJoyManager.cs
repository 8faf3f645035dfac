/*
 * Drives a prize wheel. ToStart records the winning slot and either a C# callback or a Lua target.
 * BtnEvent then adds a fresh TweenRotation copied from the template theTwRot, which spins rotNum
 * full turns plus a final angle chosen by GetEular. GetAward runs after duration plus delay. It
 * removes that tween, runs the callbacks, shows the winning slot's highlight and clears the
 * per-spin state. While a spin runs, canClick is false, so no new spin can start until GetAward
 * finishes.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using LuaFramework;

public class LuckJoyManager : MonoBehaviour
{
    public float duration = 13f;
    public float rotNum = 30;
    [HideInInspector]
    public GameObject zheZhao;
    [HideInInspector]
    public TweenRotation theTwRot;
    [HideInInspector]
    public GameObject theRListCont;

    [HideInInspector]
    public List<GameObject> theRList;
    [HideInInspector]
    public float delay;
    [HideInInspector]
    public int test = 6;
    [HideInInspector]
    public List<GameObject> theR_Show;

    Action CallBack;
    bool canClick;
    int theGetIndex;
    TweenRotation theTR;

    string LuaName = string.Empty;
    string LuaFunName = string.Empty;
    object[] theX = new object[3];
    void Awake()
    {
        if (theR_Show.Count > 0)
        {
            for (int i = 0; i < theR_Show.Count; i++)
            {
                if (theR_Show[i] != null)
                {
                    theR_Show[i].SetActive( false);
                }
            }
        }
        // This turns the slot container back by half a slot; with 8 slots, 360 / 8 / 2 gives -22.5
        // degrees.
        theRListCont.transform.localEulerAngles = new Vector3(0, 0, -360f / theRList.Count / 2f);
        canClick = true;
    }

    void Start()
    {

    }

    /// <summary>
    /// 开始抽奖
    /// </summary>
    /// <param name="theIndex"></param>
    public void ToStart(int theIndex, Action callBack)
    {
        // A call during a spin is ignored, so the callback and winning index of the running spin
        // are not overwritten.
        if (!canClick) return;
        CallBack = callBack;
        theGetIndex = theIndex;
        BtnEvent();
    }
    public void ToStart(int theIndex, string theLuaname, string luaFunName, object obj1, object obj2, object obj3)
    {
        if (!canClick) return;
        LuaFunName = luaFunName;
        LuaName = theLuaname;
        this.theX[0] = obj1;
        this.theX[1] = obj2;
        this.theX[2] = obj3;
        theGetIndex = theIndex;
        BtnEvent();
    }

    public void BtnEvent()
    {
        if (canClick)
        {
            if (theR_Show.Count > 0)
            {
                for (int i = 0; i < theR_Show.Count; i++)
                {
                    if (theR_Show[i] != null)
                    {
                        theR_Show[i].SetActive(false);
                    }
                }
            }
            canClick = false;
            if (zheZhao != null)
            {
                zheZhao.SetActive(true);
            }
            // A new tween is added for each spin and destroyed in GetAward. It stays disabled
            // until every field is copied and then starts when it is enabled.
            theTR = theTwRot.gameObject.AddComponent<TweenRotation>();
            theTR.enabled = false;
            theTR.animationCurve = theTwRot.animationCurve;
            theTR.from = theTwRot.from;
            theTR.to = theTwRot.to;
            // This replaces the copied to value: with rotNum 30 and GetEular returning 10, the
            // target z is 30 * -360 - 10 = -10810.
            theTR.to = new Vector3(0, 0, rotNum * -360 - GetEular());
            theTR.duration = duration;
            theTR.delay = delay;
            theTR.enabled = true;
            // GetAward fires when the tween should end; with the defaults and zero delay, that is
            // 13 s after this call.
            Invoke("GetAward", duration + delay);
        }
    }

    void GetAward()
    {
        if (theTR != null)
        {
            Destroy(theTR);
        }
        if (this.CallBack != null)
        {
            CallBack();
        }
        if (LuaName.CompareTo(string.Empty) != 0 && LuaFunName.CompareTo(string.Empty) != 0)
        {
            LuaFramework.Util.CallMethod(LuaName, LuaFunName, theX[0], theX[1], theX[2]);
        }
        if (zheZhao != null)
        {
            zheZhao.SetActive(false);
        }
        // The highlight is shown only when theGetIndex is a valid position in theR_Show.
        if (theR_Show.Count > 0 && theR_Show.Count - 1 >= theGetIndex)
        {
            if (theR_Show[theGetIndex] != null)
            {
                theR_Show[theGetIndex].SetActive( true);
            }
        }

        // The callback and the Lua target are reset so the next spin does not call them again.
        CallBack = null;
        LuaName = string.Empty;
        LuaFunName = string.Empty;
        theX[0] = null;
        theX[1] = null;
        theX[2] = null;
    
        canClick = true;
    }



    /// <summary>
    /// Maps an angle in the range 0 to 360 to a signed value: up to 180 it is negated, above 180 it
    /// becomes 360 minus the angle, so 90 gives -90 and 270 gives 90.
    /// </summary>
    private float Chage(float xx)
    {
        if (xx <= 180)
        {
            return -xx;
        }
        else
        {
            return 360 - xx;
        }
    }

    private float GetEular()
    {
        // This picks a random final angle inside slot theGetIndex and keeps a fifth of the slot
        // width clear at each edge. With 8 slots and index 2, one is 45, a1 is 99 and a2 is 126.
        // Chage turns these into -99 and -126, and the last branch returns a value between them.
        float one = 360f / theRList.Count;

        float a1 = one * theGetIndex + one / 5;
        float a2 = one * theGetIndex + one - one / 5;

        a1 = Chage(a1);
        a2 = Chage(a2);

        float ee = 0;

        int theR = UnityEngine.Random.Range(0, 1);
        //a1 和 a2  一个正一个负
        if (a1 > 0 && a2 < 0 || a1 < 0 && a2 > 0)
        {
            if (a1 > 0 && a2 < 0)
            {
                switch (theR)
                {
                    case 0:
                        ee = UnityEngine.Random.Range(0, a2);
                        Debug.LogError("  11   " + ee);
                        break;
                    case 1:
                        ee = UnityEngine.Random.Range(0, a1);
                        Debug.LogError("  111   " + ee);
                        break;
                }
            }
            else
            {
                switch (theR)
                {
                    case 0:
                        if (a1 == -180)
                        {
                            ee = UnityEngine.Random.Range(180, a2);
                            Debug.LogError("  22   " + ee);
                        }
                        else
                        {
                            ee = UnityEngine.Random.Range(a1, -180);
                            Debug.LogError("  222   " + ee);
                        }
                        break;
                    case 1:
                        ee = UnityEngine.Random.Range(180, a2);
                        Debug.LogError("  333   " + ee);
                        break;
                }
            }
        }
        else
        {
            ee = UnityEngine.Random.Range(a1, a2);
            Debug.LogError("  444   " + ee);
        }
        return ee;
    }
}
