/*
 * Opens UI panels as children of game_parent and closes them again, with callers passing Lua
 * callbacks as LuaFunction. Both create paths load a bundle through the ResourceManager on the
 * same GameObject, instantiate "<name>Panel.prefab" as an object named "<name>Panel", and add a
 * LuaBehaviour a frame later. Static panels cache bundles and prefabs in static dictionaries
 * shared by every PanelManager, and are tracked in showOjs so CloseStaticPanel can find them by
 * base name. Ordinary panels are found again by child name under game_parent, and closing one
 * raises isClear, which Update turns into a single Util.ClearMemory call on a later frame.
 */
using LuaInterface;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AssetBundle_Nest.PrefabItem;

/// <summary>
/// Pairs the base name given to CreateStaticPanel, without the "Panel" suffix, with the instance it
/// created, so CloseStaticPanelRun can match on that name.
/// </summary>
public class UiPanelCl
{
    public string theName;
    public GameObject oj;
}

namespace LuaFramework {

    public class PanelManager : MonoBehaviour
    {
        public Transform game_parent;
        /// <summary>
        /// Bundles by base name for static panels; Clear only drops these references and does not
        /// unload the bundles.
        /// </summary>
        static Dictionary<string, AssetBundle> theBundList = new Dictionary<string, AssetBundle>();
        static List<UiPanelCl> showOjs = new List<UiPanelCl>();
        /// <summary>
        /// Prefabs keyed by full asset name, e.g. "ShopPanel.prefab"; Clear leaves this cache
        /// intact.
        /// </summary>
        static Dictionary<string, GameObject> theLoadedPanel = new Dictionary<string, GameObject>();
        bool isClear;
        bool isNowClear;

        /// <summary>
        /// Two-step handoff: the Update that sees isClear only moves it to isNowClear, and the next
        /// Update calls Util.ClearMemory, so the clear runs at least a frame after Destroy, whose
        /// removal Unity defers to the end of the frame. Closes made before the first step runs
        /// collapse into one clear.
        /// </summary>
        protected void Update()
        {
            if (isClear)
            {
                isNowClear = true;
                isClear = false;
                return;
            }
            if (isNowClear)
            {
                isNowClear = false;
                Util.ClearMemory();
            }
        }

        public void CreateStaticPanel(string name, LuaFunction func = null, float theTime = 0)
        {
            StartCoroutine(StartCreateStaticPanel(name, func, theTime));
        }

        public void Clear()
        {
            theBundList.Clear();
            showOjs.Clear();
        }

        IEnumerator StartCreateStaticPanel(string name, LuaFunction func = null, float theTime = 0)
        {
            AssetBundle bundle=null;
            // Reuses a cached bundle only while its entry is non-null; otherwise the bundle is
            // loaded again and the entry added or overwritten.
            if (theBundList.ContainsKey(name) && theBundList[name] != null)
            {
                bundle = theBundList[name];
            }
            else
            {
                bundle = gameObject.GetComponent<ResourceManager>().LoadBundle(name);
                if (!theBundList.ContainsKey(name))
                {
                    theBundList.Add(name, bundle);
                }
                else
                {
                    theBundList[name] = bundle;
                }
            }
            string theName = name;
            name += "Panel.prefab";
            GameObject prefab = null;
            if (theLoadedPanel.ContainsKey(name) && theLoadedPanel[name] != null)
            {
                prefab = theLoadedPanel[name];
            }
            if (prefab == null)
            {
                prefab = bundle.LoadAsset<GameObject>(name);
                // A missing prefab ends the coroutine quietly: no instance is made and func is
                // never called.
                if (prefab == null)
                {
                    yield break;
                }
                if (theLoadedPanel.ContainsKey(name))
                {
                    theLoadedPanel[name] = prefab;
                }
                else
                {
                    theLoadedPanel.Add(name,prefab);
                }
            }
            yield return new WaitForEndOfFrame();
            GameObject go = (GameObject)Instantiate(prefab);
            // "Shop" gives the object name "ShopPanel", the Lua table its LuaBehaviour calls.
            go.name = theName + "Panel";
            // A positive theTime makes a timed panel: it is destroyed after theTime seconds and
            // never enters showOjs, so CloseStaticPanel cannot reach it.
            if (theTime > 0)
            {
                Destroy(go, theTime);
            }
            else 
            {
                UiPanelCl theUi = new UiPanelCl();
                theUi.theName = theName;
                theUi.oj = go;
                showOjs.Add(theUi);
            }
            go.layer = LayerMask.NameToLayer("Default");
            go.transform.parent = game_parent;
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = Vector3.zero;

            yield return new WaitForEndOfFrame();
            // The object may be destroyed during the frame wait, for example by a short theTime;
            // Unity's overloaded null check catches that and stops before the LuaBehaviour is
            // added.
            if (go == null)
            {
                yield break;
            }
            // OnInit receives the same bundle the prefab came from, and func gets the instance
            // only after this initialization.
            go.AddComponent<LuaBehaviour>().OnInit(bundle, null);
            go.GetComponent<LuaBehaviour>().isStatic = true;
            if (func != null)
            {
                func.Call(new object[] { go });
            }
        }

        public void CloseStaticPanel(string name)
        {
            StartCoroutine(CloseStaticPanelRun(name));
        }

        /// <summary>
        /// Waits to the end of the frame plus 0.2 seconds, then destroys every tracked instance
        /// whose base name compares equal; matching entries stay in showOjs.
        /// </summary>
        IEnumerator CloseStaticPanelRun(string name)
        {
            yield return new WaitForEndOfFrame();
            yield return new WaitForSeconds(0.2f);
            for (int i = 0; i < showOjs.Count; ++i)
            {
                if (showOjs[i].theName.CompareTo(name) == 0)
                {
                    Destroy(showOjs[i].oj);
                }
            }
        }

        public void CreatePanel(string name, LuaFunction func = null)
        {
            StartCoroutine(StartCreatePanel(name, func));
        }

        IEnumerator StartCreatePanel(string name, LuaFunction func = null)
        {
            AssetBundle bundle = gameObject.GetComponent<ResourceManager>().LoadBundle(name);
            name += "Panel";
            GameObject prefab = null;
            prefab = bundle.LoadAsset<GameObject>(name + ".prefab");
            // A child already named "<name>Panel" under game_parent blocks a second copy, so this
            // path keeps one instance per name; the bundle is still loaded first.
            if (game_parent.FindChild(name) != null || prefab == null)
            {
                yield break;
            }
            GameObject go = (GameObject)Instantiate(prefab);
            go.name = name;
            go.layer = LayerMask.NameToLayer("Default");
            go.transform.parent = game_parent;
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = Vector3.zero;
            go.SetActive(true);

            yield return new WaitForEndOfFrame();
            LuaBehaviour theBe = go.AddComponent<LuaBehaviour>();
            theBe.OnInit(bundle, null);
            if (func != null) func.Call(new object[] { go });
        }

        /// <summary>
        /// Looks only for a child of game_parent named "&lt;name&gt;Panel" and does nothing when
        /// none exists.
        /// </summary>
        public void ClosePanel(string name)
        {
            string panelName = name + "Panel";
            Transform panelToClose = game_parent.FindChild(panelName);
            if (panelToClose == null)
            {
                return;
            }
            Destroy(panelToClose.gameObject);
            isClear = true;
        }

        /// <summary>
        /// With isOut, a FadeInPanel is laid over game_parent with alpha tweening from 1 to 0 for
        /// durationTime seconds after delatyTime, and is destroyed once both have passed; e.g.
        /// delay 0.5 and duration 1 remove it 1.5 seconds later. The panel itself is destroyed at
        /// once.
        /// </summary>
        public void ClosePanel(string name, bool isOut, float durationTime = 0, float delatyTime = 0)
        {
            string panelName = name + "Panel";
            Transform panelToClose = game_parent.FindChild(panelName);
            if (panelToClose == null)
            {
                return;
            }
            if (isOut)
            {
                GameObject theFadeIn = null;
                AssetBundle fadebundle = gameObject.GetComponent<ResourceManager>().LoadBundle("fadeinpanel");
                theFadeIn = fadebundle.LoadAsset<GameObject>("FadeInPanel.prefab");

                // Returning here when the fade prefab is missing also leaves the panel open and
                // isClear unset.
                if (theFadeIn == null)
                {

                    return;
                }
                GameObject gameObjFadeIn = (GameObject)Instantiate(theFadeIn);
                gameObjFadeIn.name = "FadeInPanel";
                gameObjFadeIn.layer = LayerMask.NameToLayer("Default");
                gameObjFadeIn.transform.parent = game_parent;
                gameObjFadeIn.transform.localScale = Vector3.one;
                gameObjFadeIn.transform.localPosition = Vector3.zero;
                TweenAlpha tu = gameObjFadeIn.AddComponent<TweenAlpha>();
                tu.from = 1;
                tu.to = 0;
                tu.delay = delatyTime;
                tu.duration = durationTime;
                tu.enabled = true;
                Destroy(gameObjFadeIn, delatyTime + durationTime);
            }
            Destroy(panelToClose.gameObject); 
            isClear = true;
        }
    }
}
