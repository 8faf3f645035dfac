/*
 * Bridges a GameObject to Lua. Unity lifecycle and click calls are forwarded through
 * Util.CallMethod under this object's name, and Lua functions can be attached as repeating updates
 * or as UI event handlers. Click, press, drag and drop bindings made through the queued Add
 * methods are not applied at once. Each goes into a pending list, and a repeating invoke binds one
 * entry per tick, recording it in a map keyed by the object's name. The Remove and Clear methods
 * dispose the recorded Lua functions, and OnDestroy unloads the bundle unless isStatic is set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaFramework
{
    public class LuaBehaviour : Base
    {
        /// <summary>
        /// Bundle handed in by OnInit; LoadAsset reads from it and OnDestroy unloads it.
        /// </summary>
        AssetBundle bundle;
        /// <summary>
        /// Bound click handlers keyed by GameObject name, so two objects with the same name compete
        /// for one slot; the press, drag and drop maps below follow the same rule.
        /// </summary>
        Dictionary<string, ButtonClass> buttons = new Dictionary<string, ButtonClass>();         //保存节点和lua函数的键值
        Dictionary<string, ButtonClass> pressbtns = new Dictionary<string, ButtonClass>();
        Dictionary<string, ButtonClass> dragbtns = new Dictionary<string, ButtonClass>();
        Dictionary<string, ButtonClass> dropbtns = new Dictionary<string, ButtonClass>();

        /// <summary>
        /// Functions called on each UpdateRun tick in insertion order; duplicates are allowed and
        /// each copy is called.
        /// </summary>
        List<LuaFunction> playUpdateLuaFunctionList = new List<LuaFunction>();          //保存播放更新时的Lua函数

        /// <summary>
        /// Pending bindings that the matching Run method consumes front first, one per tick.
        /// </summary>
        List<AddClickClass> theAddClickList = new List<AddClickClass>();                //保存UI绑定Click的列表
        List<AddOnPressClass> theAddOnPressList = new List<AddOnPressClass>();          //保存UI绑定OnPress的列表
        List<AddOnDragClass> theAddOnDragList = new List<AddOnDragClass>();
        List<AddOnDropClass> theAddOnDropList = new List<AddOnDropClass>();

        /// <summary>
        /// When true, OnDestroy leaves the bundle loaded.
        /// </summary>
        public bool isStatic = false;

        //播放Update函数
        public void AddUpdataFun(LuaFunction fun)
        {
            if (fun == null)
                return;
            playUpdateLuaFunctionList.Add(fun);
            // Cancelling first keeps a single repeating UpdateRun; each add restarts the schedule,
            // so the next call comes 0.02 s after the latest add.
            CancelInvoke("UpdateRun");
            InvokeRepeating("UpdateRun", 0.02f, 0.02f);
        }

        //移除Update函数
        public void RemoveUpdataFun(LuaFunction fun)
        {
            if (playUpdateLuaFunctionList.Contains(fun))
            {
                // List.Remove drops only the first occurrence, so a function added twice still
                // runs once per tick.
                playUpdateLuaFunctionList.Remove(fun);
                CancelInvoke("UpdateRun");
                // The timer restarts even when the list is now empty; the next tick finds no
                // functions and cancels itself.
                InvokeRepeating("UpdateRun", 0.02f, 0.02f);
            }
        }

        //播放更新
        private void UpdateRun()
        {
            // An empty list stops the repeating invoke, and no tick runs again until AddUpdataFun
            // schedules it.
            if (playUpdateLuaFunctionList.Count > 0)
            {
                for (int i = 0; i < playUpdateLuaFunctionList.Count; i++)
                {
                    playUpdateLuaFunctionList[i].Call();
                }
            }
            else
            {
                CancelInvoke("UpdateRun");
            }
        }

        /// <summary>
        /// Awake is called when the script instance is being loaded.
        /// </summary>
        protected void Awake() {
            // Forwarded through Util.CallMethod with this object's name and the method name,
            // passing the GameObject along.
            Util.CallMethod(name, "Awake", gameObject);
        }

        /// <summary>
        /// Start is called on the frame when a script is enabled just before any of the Update methods is called the first time.
        /// </summary>
        protected void Start() {
            Util.CallMethod(name, "Start");
        }

        protected void OnClick() {
            Util.CallMethod(name, "OnClick");
        }
        
        /// <summary>
        /// Same target as OnClick, but the clicked object is passed as well.
        /// </summary>
        protected void OnClickEvent(GameObject go)
        {
            Util.CallMethod(name, "OnClick", go);
        }
        /// <summary>
        /// 初始化面板
        /// </summary>
        public void OnInit(AssetBundle bundle, string text=null)
        {
            this.bundle = bundle;
        }

        /// <summary>
        /// Returns null when no bundle was given, or when the named asset is absent or is not a
        /// GameObject, since the as cast yields null.
        /// </summary>
        public GameObject LoadAsset(string name)
        {
            if (bundle == null) return null;
            var go = bundle.LoadAsset(name, typeof(GameObject)) as GameObject;
            
            return go;
        }

        /// <summary>
        /// Deferred binding: the request is queued and AddClickRun applies it on a later tick, so
        /// the handler is not active when this returns.
        /// </summary>
        public void AddClick(GameObject go,LuaFunction luafunc, float clickTime)
        {
            AddClickClass theAddClickListUnit = new AddClickClass();
            theAddClickListUnit.go = go;
            theAddClickListUnit.luafunc = luafunc;
            theAddClickListUnit.clickTime = clickTime;
            theAddClickList.Add(theAddClickListUnit);

            // Restarting keeps a single AddClickRun; with three queued clicks the bindings land at
            // about 0.02, 0.04 and 0.06 s, and the tick at 0.08 s finds the queue empty and
            // cancels.
            CancelInvoke("AddClickRun");
            InvokeRepeating("AddClickRun", 0.02f, 0.02f);
        }

        /// <summary>
        /// Binds at once and replaces any onClick already on the listener; nothing is recorded in
        /// buttons, so RemoveClick and ClearClick do not touch this handler.
        /// </summary>
        public void AddOnClick(GameObject go,LuaFunction luafunc, float clickTime)
        {
            AddClickClass theAddClickList = new AddClickClass();
            theAddClickList.go = go;
            theAddClickList.clickTime = clickTime;
            theAddClickList.luafunc = luafunc;
            UIEventListener.Get(theAddClickList.go).onClick = delegate(GameObject o)
            {
                // The captured go is passed, not the listener's own argument.
                theAddClickList.luafunc.Call(theAddClickList.go);
            };
        }

        /// <summary>
        /// Immediate press binding; the Lua function receives the object and whether it is now
        /// pressed.
        /// </summary>
        public void AddOnPress(GameObject go,LuaFunction luafunc, float clickTime)
        {
            AddClickClass theAddClickList = new AddClickClass();
            theAddClickList.go = go;
            theAddClickList.clickTime = clickTime;
            theAddClickList.luafunc = luafunc;
            UIEventListener.Get(theAddClickList.go).onPress = delegate(GameObject o, bool isPress)
            {
                theAddClickList.luafunc.Call(theAddClickList.go, isPress);
            };
        }

        /// <summary>
        /// Destroying the UIEventListener drops every handler it held (click, press, drag and
        /// drop), but the name maps and their Lua functions stay in place.
        /// </summary>
        public void RemoveOnClick(GameObject go)
        {
            if (go != null)
            {
                UnityEngine.Object.Destroy(go.GetComponent<UIEventListener>());
            }
        }

        //播放AddClick绑定
        private void AddClickRun()
        {
            if (theAddClickList.Count > 0)
            {
                // Takes the oldest request and removes it before validation, so an invalid entry
                // cannot block the rest of the queue.
                AddClickClass theAddClickListUnit = theAddClickList[0];
                theAddClickList.Remove(theAddClickListUnit);
                // Requests whose object was destroyed or whose function is null are dropped
                // without a log, and nothing else is bound on this tick.
                if (theAddClickListUnit.go == null || theAddClickListUnit.luafunc == null)
                {
                    return;
                }
                //如果不包含键则添加即可，否则判断是不是同一个物体，如果是同一个物体则添加方法，否则报错
                if (!buttons.ContainsKey(theAddClickListUnit.go.name) || buttons[theAddClickListUnit.go.name].fun == null)
                {
                    // Reached when the name is unseen or its entry has no function; a name whose
                    // entry still holds a live function goes to the error branch instead.
                    ButtonClass fun = new ButtonClass();
                    fun.obj = theAddClickListUnit.go;
                    fun.fun = theAddClickListUnit.luafunc;
                    if (!buttons.ContainsKey(theAddClickListUnit.go.name))
                    {
                        buttons.Add(theAddClickListUnit.go.name, fun);
                    }
                    else
                    {
                        buttons[theAddClickListUnit.go.name] = fun;
                    }
                    // OnClickTime takes the clickTime passed to AddClick.
                    UIEventListener.Get(theAddClickListUnit.go).OnClickTime = theAddClickListUnit.clickTime;
                    // Assigning onClick replaces any earlier click handler on this object,
                    // including one set by AddOnClick.
                    UIEventListener.Get(theAddClickListUnit.go).onClick = delegate (GameObject o)
                    {
                        // The closure reads fun.fun at each click, so once RemoveClick nulls it
                        // the handler stays attached but does nothing.
                        if (fun.fun != null) fun.fun.Call(theAddClickListUnit.go);
                    };
                }
                else
                {
                    // Example: two panels both named Btn each call AddClick; the first binds, and
                    // the second logs this error and stays unbound.
                    Debug.LogError("同一个物体不能添加两次Click：" + theAddClickListUnit.go.name);
                }
            }
            else
            {
                // Queue empty: ticking stops until the next AddClick restarts it.
                CancelInvoke("AddClickRun");
            }
        }

        //根据名字移除指定的Click的Lua函数
        public void RemoveClick(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            ButtonClass luaFunc = null;
            // Only an entry with a live function is removed; its Lua function is disposed and then
            // nulled, and the bound closure checks for that null.
            if (buttons.TryGetValue(go.name, out luaFunc) && luaFunc.fun != null)
            {
                buttons.Remove(go.name);
                luaFunc.fun.Dispose();
                luaFunc.fun = null;
                luaFunc = null;
            }
        }

        //重置绑定Click记录，（销毁绑定的Lua函数）
        public void ClearClick()
        {
            // Disposes each bound click function and empties the map; the listeners on the objects
            // stay attached.
            foreach (var de in buttons)
            {
                if (de.Value != null && de.Value.fun != null)
                {
                    de.Value.fun.Dispose();
                }
            }
            buttons.Clear();
        }

        //绑定OnPress
        public void AddOnPress(GameObject go,LuaFunction luafunc)
        {
            // Queued overload with no click time, applied by AddOnPressRun; the three-argument
            // AddOnPress binds at once instead.
            AddOnPressClass theAddClickList = new AddOnPressClass();
            theAddClickList.go = go;
            theAddClickList.luafunc = luafunc;
            theAddOnPressList.Add(theAddClickList);
            
            CancelInvoke("AddOnPressRun");
            // The press, drag and drop queues tick every 0.05 s, slower than the 0.02 s click
            // queue.
            InvokeRepeating("AddOnPressRun", 0.05f, 0.05f);
        }

        //播放AddOnPress绑定
        private void AddOnPressRun()
        {
            if (theAddOnPressList.Count > 0)
            {
                AddOnPressClass theAddClickList = theAddOnPressList[0];
                theAddOnPressList.Remove(theAddClickList);
                if (theAddClickList.go == null || theAddClickList.luafunc == null)
                {
                    return;
                }
                //如果不包含键则添加即可，否则判断是不是同一个物体，如果是同一个物体则添加方法，否则报错
                if (!pressbtns.ContainsKey(theAddClickList.go.name) || pressbtns[theAddClickList.go.name].fun == null)
                {
                    ButtonClass fun = new ButtonClass();
                    fun.obj = theAddClickList.go;
                    fun.fun = theAddClickList.luafunc;
                    if (!pressbtns.ContainsKey(theAddClickList.go.name))
                    {
                        pressbtns.Add(theAddClickList.go.name, fun);
                    }
                    else
                    {
                        pressbtns[theAddClickList.go.name] = fun;
                    }
                    // The Lua function receives the registered object and the pressed state;
                    // assigning onPress replaces any earlier press handler on the object.
                    UIEventListener.Get(theAddClickList.go).onPress = delegate (GameObject o, bool isPress)
                    {
                        if (fun.fun != null) fun.fun.Call(theAddClickList.go, isPress);
                    };
                }
                else
                {
                    Debug.LogError("同一个物体不能添加两次OnPress：" + theAddClickList.go.name);
                }
            }
            else
            {
                CancelInvoke("AddOnPressRun");
            }
        }

        //根据名字移除指定的AddOnPress的Lua函数
        public void RemoveOnPress(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            ButtonClass luaFunc = null;
            if (pressbtns.TryGetValue(go.name, out luaFunc) && luaFunc.fun != null)
            {
                pressbtns.Remove(go.name);
                luaFunc.fun.Dispose();
                luaFunc.fun = null;
                luaFunc = null;
            }
        }

        //重置绑定AddOnPress记录，（销毁绑定的Lua函数）
        public void ClearOnPress()
        {
            foreach (var de in pressbtns)
            {
                if (de.Value != null && de.Value.fun != null)
                {
                    de.Value.fun.Dispose();
                }
            }
            pressbtns.Clear();
        }

        //绑定OnDrag
        public void AddOnDrag(GameObject go, LuaFunction luafunc)
        {
            AddOnDragClass theAddOnDragListUnit = new AddOnDragClass();
            theAddOnDragListUnit.go = go;
            theAddOnDragListUnit.luafunc = luafunc;
            theAddOnDragList.Add(theAddOnDragListUnit);

            CancelInvoke("AddOnDragRun");
            InvokeRepeating("AddOnDragRun", 0.05f, 0.05f);
        }

        //播放AddOnDrag绑定
        private void AddOnDragRun()
        {
            if (theAddOnDragList.Count > 0)
            {
                AddOnDragClass theAddOnDragListUnit = theAddOnDragList[0];
                theAddOnDragList.Remove(theAddOnDragListUnit);
                if (theAddOnDragListUnit.go == null || theAddOnDragListUnit.luafunc == null)
                {
                    return;
                }
                //如果不包含键则添加即可，否则判断是不是同一个物体，如果是同一个物体则添加方法，否则报错
                if (!dragbtns.ContainsKey(theAddOnDragListUnit.go.name) || dragbtns[theAddOnDragListUnit.go.name].fun == null)
                {
                    ButtonClass fun = new ButtonClass();
                    fun.obj = theAddOnDragListUnit.go;
                    fun.fun = theAddOnDragListUnit.luafunc;
                    if (!dragbtns.ContainsKey(theAddOnDragListUnit.go.name))
                    {
                        dragbtns.Add(theAddOnDragListUnit.go.name, fun);
                    }
                    else
                    {
                        dragbtns[theAddOnDragListUnit.go.name] = fun;
                    }
                    // The drag delta arrives as a Vector2 and is split into two numbers, so Lua
                    // gets (object, x, y).
                    UIEventListener.Get(theAddOnDragListUnit.go).onDrag = delegate (GameObject o, Vector2 vec)
                    {
                        if (fun.fun != null) fun.fun.Call(theAddOnDragListUnit.go, vec.x, vec.y);
                    };
                }
                else
                {
                    Debug.LogError("同一个物体不能添加两次OnDrag：" + theAddOnDragListUnit.go.name);
                }
            }
            else
            {
                CancelInvoke("AddOnDragRun");
            }
        }

        //根据名字移除指定的AddOnDrag的Lua函数
        public void RemoveOnDrag(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            ButtonClass luaFunc = null;
            if (dragbtns.TryGetValue(go.name, out luaFunc) && luaFunc.fun != null)
            {
                dragbtns.Remove(go.name);
                luaFunc.fun.Dispose();
                luaFunc.fun = null;
                luaFunc = null;
            }
        }

        //重置绑定AddOnDrag记录，（销毁绑定的Lua函数）
        public void ClearOnDrag()
        {
            foreach (var de in dragbtns)
            {
                if (de.Value != null && de.Value.fun != null)
                {
                    de.Value.fun.Dispose();
                }
            }
            dragbtns.Clear();
        }

        //绑定OnDrop
        public void AddOnDrop(GameObject go, LuaFunction luafunc)
        {
            AddOnDropClass theAddOnDropListUnit = new AddOnDropClass();
            theAddOnDropListUnit.go = go;
            theAddOnDropListUnit.luafunc = luafunc;
            theAddOnDropList.Add(theAddOnDropListUnit);

            CancelInvoke("AddOnDropRun");
            InvokeRepeating("AddOnDropRun", 0.05f, 0.05f);
        }

        //播放AddOnDrop绑定
        private void AddOnDropRun()
        {
            if (theAddOnDropList.Count > 0)
            {
                AddOnDropClass theAddOnDropListUnit = theAddOnDropList[0];
                theAddOnDropList.Remove(theAddOnDropListUnit);
                if (theAddOnDropListUnit.go == null || theAddOnDropListUnit.luafunc == null)
                {
                    return;
                }
                //如果不包含键则添加即可，否则判断是不是同一个物体，如果是同一个物体则添加方法，否则报错
                if (!dropbtns.ContainsKey(theAddOnDropListUnit.go.name) || dropbtns[theAddOnDropListUnit.go.name].fun == null)
                {
                    ButtonClass fun = new ButtonClass();
                    fun.obj = theAddOnDropListUnit.go;
                    fun.fun = theAddOnDropListUnit.luafunc;
                    if (!dropbtns.ContainsKey(theAddOnDropListUnit.go.name))
                    {
                        dropbtns.Add(theAddOnDropListUnit.go.name, fun);
                    }
                    else
                    {
                        dropbtns[theAddOnDropListUnit.go.name] = fun;
                    }
                    // The lambda's second parameter is forwarded, so Lua gets the registered
                    // object and the second GameObject the listener passes.
                    UIEventListener.Get(theAddOnDropListUnit.go).onDrop = delegate (GameObject o, GameObject go)
                    {
                        if (fun.fun != null) fun.fun.Call(theAddOnDropListUnit.go, go);
                    };
                }
                else
                {
                    Debug.LogError("同一个物体不能添加两次OnDrop：" + theAddOnDropListUnit.go.name);
                }
            }
            else
            {
                CancelInvoke("AddOnDropRun");
            }
        }

        //根据名字移除指定的AddOnDrop的Lua函数
        public void RemoveOnDrop(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            ButtonClass luaFunc = null;
            if (dropbtns.TryGetValue(go.name, out luaFunc) && luaFunc.fun != null)
            {
                dropbtns.Remove(go.name);
                luaFunc.fun.Dispose();
                luaFunc.fun = null;
                luaFunc = null;
            }
        }

        //重置绑定AddOnDrop记录，（销毁绑定的Lua函数）
        public void ClearOnDrop()
        {
            foreach (var de in dropbtns)
            {
                if (de.Value != null && de.Value.fun != null)
                {
                    de.Value.fun.Dispose();
                }
            }
            dropbtns.Clear();
        }

        protected void OnDestroy()
        {
            // Unity's bool conversion on the bundle is false when it is null or destroyed;
            // Unload(true) also unloads assets loaded from it.
            if (bundle && !isStatic)
            {
                bundle.Unload(true);
                bundle = null;
            }
            // Only the click map is cleared on destroy; press, drag and drop functions stay until
            // their own Clear methods are called.
            ClearClick();
            Util.ClearMemory();
        }
    }

    //按钮类
    public class ButtonClass
    {
        public GameObject obj;
        /// <summary>
        /// The same object is held by the map entry and the event closure, so nulling this field
        /// disables the handler.
        /// </summary>
        public LuaFunction fun;
    }

    //保存UI绑定Click的类
    public class AddClickClass
    {
        public GameObject go;
        public LuaFunction luafunc;
        /// <summary>
        /// Passed to UIEventListener.OnClickTime by AddClickRun.
        /// </summary>
        public float clickTime;
    }

    //保存UI绑定OnPress的类
    public class AddOnPressClass
    {
        public GameObject go;
        public LuaFunction luafunc;
    }

    //保存UI绑定OnDrag的类
    public class AddOnDragClass
    {
        public GameObject go;
        public LuaFunction luafunc;
    }

    //保存UI绑定OnDrop的类
    public class AddOnDropClass
    {
        public GameObject go;
        public LuaFunction luafunc;
    }
}
