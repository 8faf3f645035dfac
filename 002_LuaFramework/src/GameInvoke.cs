/*
 * Runs a delayed call once: ToStart schedules Run after theTime seconds. Run calls action, then
 * luaFun, then the named Lua method when luaFunStr is non-empty, and finally removes this
 * component but not its GameObject.
 */
using System;
using UnityEngine;
using LuaInterface;

public class GameInvoke : MonoBehaviour
{
    public Action action;
    public LuaFunction luaFun;
    public object[] objs;

    public float theTime = 0.1f;
    public string luaNameStr = string.Empty;
    public string luaFunStr = string.Empty;

    public void ToStart()
    {
        this.Invoke( "Run" , theTime );
    }

    void Run()
    {
        if ( action != null )
        {
            action();
        }
        if ( luaFun != null )
        {
            luaFun.Call();
        }
        if ( luaFunStr.CompareTo( string.Empty ) != 0 )
        {
            LuaFramework.Util.CallMethod( luaNameStr , luaFunStr , objs );
        }

        
        Destroy( this );
    }
}
