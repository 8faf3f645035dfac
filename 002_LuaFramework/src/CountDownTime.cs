/*
 * Shows a one-second countdown with digit sprites and shows hideGameobj once the remaining seconds
 * drop to ShowTime. After CurTimeCount + 1 seconds it calls the Lua callback and destroys gameobj.
 */
using UnityEngine;
using LuaInterface;

public class CountDownTime : MonoBehaviour
{
    public UISprite label;
    public GameObject gameobj;
    public GameObject hideGameobj;

    /// <summary>
    /// 默认值9 秒
    /// </summary>
    public int CurTimeCount = 9;

    /// <summary>
    /// 剩余秒数不大于该值时显示
    /// </summary>
    public int ShowTime = 5;

    public LuaFunction func;

    // Use this for initialization
    void Start()
    {
        // Without a label no countdown runs and func is never called.
        if (label == null)
        {
            return;
        }
        InvokeRepeating("TimeRun2", 0, 1f);
        // The delay is fixed from CurTimeCount here. With 9, digits 9 down to 0 show from 0 s to 9
        // s, hideGameobj appears at 4 s (count 5), and teardown runs at 10 s.
        Invoke("DestorySelf", CurTimeCount + 1);
    }

    void TimeRun2()
    {
        // Negative counts leave the last digit shown.
        if (CurTimeCount >= 0)
        {
            label.spriteName = "hongshi_time" + CurTimeCount;
        }
        if (CurTimeCount > ShowTime)
        {
            hideGameobj.SetActive(false);
        }
        else
        {
            hideGameobj.SetActive(true);
        }
        CurTimeCount--;
    }

    /// <summary>
    /// 销毁
    /// </summary>    
    void DestorySelf()
    {
        if (func != null)
            func.Call();
        if (IsInvoking("TimeRun1"))
        {
            CancelInvoke("TimeRun1");
        }
        if (IsInvoking("TimeRun2"))
        {
            CancelInvoke("TimeRun2");
        }
        if (gameobj != null)
        {
            Destroy(gameobj);
        }
    }
}
