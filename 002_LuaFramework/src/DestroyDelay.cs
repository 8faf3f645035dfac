/*
 * After theTime seconds, runs whichever of the Lua function, the C# action and the named Lua
 * method are set, then destroys the whole GameObject.
 */
using UnityEngine;
using LuaInterface;

public class DestroyDelay : MonoBehaviour {
    
    public LuaFunction theFun;
    public System.Action action;
    public float theTime = 5;
    public string LuaName = string.Empty;
    public string LuaFunName = string.Empty;

    private object[] theObjs = new object[5];

    public void ToStart()
    {
        // Calling ToStart again restarts the countdown. theTime is read here, so SetTheTime must
        // be called before this to take effect.
        CancelInvoke("ToStartRun");
        Invoke("ToStartRun",theTime);
    }


    /// <summary>
    /// 提前设置好
    /// </summary>
    /// <param name="time"></param>
    public void SetTheTime(float time)
    {
        theTime = time;
    }

    private void ToStartRun()
    {
        if(theFun != null)
        {
            theFun.Call();
        }

        if(action!=null)
        {
            action();
        }

        // The named Lua method is called only when both LuaName and LuaFunName are non-empty.
        if(LuaName.CompareTo(string.Empty)!=0 && LuaFunName.CompareTo(string.Empty) != 0)
        {
            LuaFramework.Util.CallMethod(LuaName, LuaFunName, theObjs);
        }
        
        Destroy(this.gameObject);
    }

}
